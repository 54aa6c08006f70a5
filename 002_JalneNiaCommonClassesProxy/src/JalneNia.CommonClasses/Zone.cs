/*
 * Models a zone that belongs to a ZoneBase and may have a start and end kilometer range.
 * RefZoneBase is kept in step with the ZoneBase object through its setter. Merge copies a source
 * zone's state through that same setter.
 */
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class Zone : global::JalneNia.CommonClasses.BaseClass
    {
  
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long RefZoneBase { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int? StartKilometerRange { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public int? EndKilometerRange { get; set; }

        private ZoneBase m_ZoneBase;
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public ZoneBase ZoneBase
        {
            get
            {
                return m_ZoneBase;
            }
            // Rejects a null ZoneBase or one without an Id, then copies the Id into RefZoneBase.
            // For example, a ZoneBase with Id 12 sets RefZoneBase to 12. The checks apply to any
            // assignment, including Merge's.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Zone Base can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Zone Base must have an ID.");
                }

                m_ZoneBase = value;
                this.RefZoneBase = m_ZoneBase.Id.Value;
            }
        }

        #region Public Methods
        /// <summary>
        /// Casts the argument to Zone, so any other type throws InvalidCastException. ZoneBase is
        /// assigned first, so a source with a null or id-less ZoneBase throws before either
        /// kilometer range changes.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (Zone)actualObject;

            this.ZoneBase = o.ZoneBase;
            StartKilometerRange = o.StartKilometerRange;
            EndKilometerRange = o.EndKilometerRange;

            base.Merge(actualObject);
        }
        #endregion


    }
}
