/*
 * Holds an offload zone rate set for protobuf serialization. A private field keeps the rate key
 * object, but only the key's id and description are serialized here, as members 1 and 5. Assigning
 * the key fills both; Merge copies all three from another instance, then calls the base merge.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneRateSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefOffloadZoneRateKey { get; set; }
        [ProtoMember(4)]
        public long RefOffloadZoneBase { get; set; }
        [ProtoMember(5)]
        public string OffloadZoneRateKeyDescription{ get; set; }
        /// <summary>
        /// The setter rejects null and id-less keys, then copies the id and description so the
        /// serialized members match the object.
        /// </summary>
        public OffloadZoneRateKey OffloadZoneRateKey
        {
            get
            {
                return m_offloadZoneRateKey;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Offload Zone Rate Key can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Offload Zone Rate Key must have an ID.");
                }

                m_offloadZoneRateKey = value;
                // The id was checked above, so this cast always has a value.
                this.RefOffloadZoneRateKey = (long)m_offloadZoneRateKey.Id;
                this.OffloadZoneRateKeyDescription = m_offloadZoneRateKey.Description;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException if actualObject is another type.
            var actualObjectGeneric = (OffloadZoneRateSet)actualObject;
            // Assigns the field directly, skipping the setter's checks, so a null key is accepted
            // here.
            this.m_offloadZoneRateKey = actualObjectGeneric.OffloadZoneRateKey;
            this.RefOffloadZoneRateKey = actualObjectGeneric.RefOffloadZoneRateKey;
            this.OffloadZoneRateKeyDescription = actualObjectGeneric.OffloadZoneRateKeyDescription;
            base.Merge(actualObject);
        }

        #region Private Members
        private OffloadZoneRateKey m_offloadZoneRateKey;
        #endregion
    }
}
