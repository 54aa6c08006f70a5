/*
 * Links a charge key to an OffloadZoneBase by Id for protobuf-net transport, and carries an
 * IsSelected flag for IIsSelected. The OffloadZoneBase setter accepts only an object with an Id
 * and copies that Id into RefOffloadZoneBase.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneRateKey : BaseChargeKey, IIsSelected
    {
        [ProtoMember(1)]
        public long RefOffloadZoneBase { get; set; }
        [ProtoMember(2)]
        public OffloadZoneBase OffloadZoneBase
        {
            get
            {
                return m_offloadZoneBase;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Offload Zone Base can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Offload Zone Base must have an ID.");
                }

                m_offloadZoneBase = value;
                this.RefOffloadZoneBase = (long)m_offloadZoneBase.Id;
            }
        }
        [ProtoMember(3)]
        public string OffloadZoneBaseDescription { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            var actualObjectGeneric = (OffloadZoneRateKey)actualObject;
            // The description is copied before the zone base, and the zone base goes through its
            // setter. A source with no zone base therefore throws after the description has
            // already been overwritten.
            this.OffloadZoneBaseDescription = actualObjectGeneric.OffloadZoneBaseDescription;
            this.OffloadZoneBase = actualObjectGeneric.OffloadZoneBase;
            base.Merge(actualObject);
        }

        #region Proper Members
        public bool IsSelected { get; set; }
        #endregion

        #region Private Members
        private OffloadZoneBase m_offloadZoneBase;
        #endregion
    }
}
