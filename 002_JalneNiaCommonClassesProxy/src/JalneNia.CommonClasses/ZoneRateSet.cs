/*
 * Protobuf-serializable charge set tied to a zone rate key. Assigning the key validates it and
 * copies its Id and Description into serialized fields. Merge copies these key fields from another
 * instance before delegating to the base class.
 */
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ZoneRateSet : BaseChargeSet
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long RefZoneRateKey { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public long RefZoneBase { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string ZoneRateKeyDescription { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string ZoneDescription { get; set; }

        /// <summary>
        /// Not a ProtoMember, so only RefZoneRateKey and ZoneRateKeyDescription carry the key
        /// across serialization.
        /// </summary>
        private ZoneRateKey m_ZoneRateKey;
        public ZoneRateKey ZoneRateKey
        {
            get
            {
                return m_ZoneRateKey;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Zone Rate Key can't be null.");
                }

                // An Id is required because it is copied into RefZoneRateKey.
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Zone Rate Key must have an ID.");
                }

                m_ZoneRateKey = value;
                this.RefZoneRateKey = m_ZoneRateKey.Id.Value;

                ZoneRateKeyDescription = m_ZoneRateKey.Description;
            }
        }

        #region Public Methods
        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException if actualObject is not a ZoneRateSet.
            var o = (ZoneRateSet)actualObject;

            // Writes the backing field directly, skipping the setter's checks, so a null key from
            // o is accepted.
            m_ZoneRateKey = o.ZoneRateKey;
            RefZoneRateKey = o.RefZoneRateKey;
            ZoneRateKeyDescription = o.ZoneRateKeyDescription;

            base.Merge(actualObject);
        }
        #endregion


    }
}
