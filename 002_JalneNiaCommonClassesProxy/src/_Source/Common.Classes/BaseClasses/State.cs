/*
 * Represents a state that belongs to a country and has a time zone, serialised with protobuf-net
 * through the nullable keys RefCountry and RefTimeZone. Assigning TimeZone or Country also
 * rewrites the matching key from the object's Id. Merge copies only RefCountry and then calls
 * BaseClass.Merge.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class State : BaseClass
    {
        #region Member Variables
            private TimeZone m_TimeZone;
            private Country m_Country;
        #endregion

        #region Constructor
        #endregion

        #region Class Properties
            [ProtoMember(1)]
            public long? RefCountry { get; set; }
            [ProtoMember(2)]
            public long? RefTimeZone { get; set; }
        #endregion

        #region Public Property
            public TimeZone TimeZone
            {
                get { return m_TimeZone; }
                set
                {
                    m_TimeZone = value;
                    // Null-conditional, so clearing TimeZone also clears RefTimeZone.
                    RefTimeZone = value ?.Id;
                }
            }

            [ProtoMember(3)]
            public long? GeoLocationClientID { get; set; }

            public Country Country
            {
                get
                {
                    return m_Country;
                }
                set
                {
                    // A country is mandatory: a null Country, or one without an Id, throws before
                    // any field changes, so this setter never clears RefCountry.
                    if (value == null || !value.Id.HasValue)
                        throw new NullReferenceException("State must belong to Country");

                    m_Country = value;
                    RefCountry = value.Id.Value;
                }
            }
        #endregion

        #region Public Method
            public override void Merge(BaseClass actualObject)
            {
                var refObject = (State)actualObject;

                RefCountry = refObject.RefCountry;

                base.Merge(actualObject);
            }
        #endregion
    }
}
