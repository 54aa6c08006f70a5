/*
 * Protobuf contract for one kilometre band of an OffloadZoneBase, from StartKilometerRange to
 * EndKilometerRange. Unlike the other related objects here, the zone base object is itself
 * serialized as member 4 alongside its Id reference.
 */
using ProtoBuf;
using SLib.Logger;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZone : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadZoneBase { get; set; }

        [ProtoMember(2)]
        public int? StartKilometerRange { get; set; }

        [ProtoMember(3)]
        public int? EndKilometerRange { get; set; }

        private OffloadZoneBase m_OffloadZoneBase;

        /// <summary>
        /// The setter rejects null and Id-less values before assigning, so after a successful set
        /// RefOffloadZoneBase equals the stored object's Id.
        /// </summary>
        [ProtoMember(4)]
        public OffloadZoneBase OffloadZoneBase
        {
            get { return m_OffloadZoneBase; }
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

                m_OffloadZoneBase = value;
                RefOffloadZoneBase = m_OffloadZoneBase.Id.Value;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadZone = (OffloadZone)actualObject;
            // Uses the checking setter, so merging from a zone with no base, or with a base that
            // has no Id, throws.
            OffloadZoneBase = actualOffloadZone.OffloadZoneBase;
            StartKilometerRange = actualOffloadZone.StartKilometerRange;
            EndKilometerRange = actualOffloadZone.EndKilometerRange;
            base.Merge(actualObject);
        }
    }
}
