/*
 * Models the base of a set of zones, tied to one port and optionally one suburb. It also holds a
 * list of its zones. The Port and Suburb setters copy ids and descriptions into the tagged
 * RefPort, RefSuburb, SuburbFullName and StateDescription. Only those scalar fields are
 * serialized; the Port, Suburb and ZoneList objects are not. Merge copies a source's Port then
 * Suburb through these setters.
 */
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ZoneBase : global::JalneNia.CommonClasses.BaseClass
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long RefPort { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefSuburb { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string SuburbFullName { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string StateDescription { get; set; }

        private TDList<Zone> m_ZoneList;
        public TDList<Zone> ZoneList
        {
            get
            {
                // Creates an empty list on first read, so callers never see null from the getter.
                // Setting null is allowed, and the next read replaces it with a new empty list.
                return m_ZoneList ?? (m_ZoneList = new TDList<Zone>());
            }
            set
            {
                m_ZoneList = value;
            }
        }

        private Port m_Port;
        public Port Port
        {
            get
            {
                return m_Port;
            }
            // A port is mandatory: null or an id-less port throws. Otherwise its Id is copied into
            // RefPort.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Port can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Port must have an ID.");
                }

                m_Port = value;
                this.RefPort = m_Port.Id.Value;
            }
        }

        private Suburb m_Suburb;
        public Suburb Suburb
        {
            get
            {
                return m_Suburb;
            }
            // Unlike Port, a null suburb is accepted. It clears RefSuburb to null and sets both
            // description strings to empty.
            set
            {
                m_Suburb = value;

                if (m_Suburb != null)
                {
                    this.RefSuburb = m_Suburb.Id;
                    this.SuburbFullName = m_Suburb.FullDescription;
                    // A non-null suburb must have a non-null State here, because this line reads
                    // State.Description.
                    this.StateDescription = m_Suburb.State.Description;
                }
                else
                {
                    this.RefSuburb = null;
                    this.SuburbFullName = string.Empty;
                    this.StateDescription = string.Empty;
                }
            }
        }

        #region Public Methods
        /// <summary>
        /// Port is assigned before Suburb, so a source with a null Port throws before the suburb
        /// fields change. ZoneList is not copied.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (ZoneBase)actualObject;

            this.Port = o.Port;
            this.Suburb = o.Suburb;

            base.Merge(actualObject);
        }
        #endregion


    }
}
