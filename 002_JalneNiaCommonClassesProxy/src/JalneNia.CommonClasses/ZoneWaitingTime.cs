/*
 * Records the free waiting duration for one combination of zone rate key, facility type and
 * vehicle type. Each of the three related objects has a setter that rejects null or id-less values
 * and copies the Id into its Ref field. Only the three Ref ids and FreeWaitingDuration are tagged.
 * The related objects themselves are not serialized, so a deserialized instance has them null. The
 * class does not override Merge.
 */
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ZoneWaitingTime : global::JalneNia.CommonClasses.BaseClass
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long RefZoneRateKey { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long RefFacilityType { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public long RefVehicleType { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public int? FreeWaitingDuration { get; set; }

        private FacilityType m_FacilityType;
        public FacilityType FacilityType
        {
            get
            {
                return m_FacilityType;
            }
            // Facility type is mandatory: null or no Id throws. For example, an Id of 3 sets
            // RefFacilityType to 3.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Facility Type can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("FacilityType must have an ID.");
                }

                m_FacilityType = value;
                this.RefFacilityType = m_FacilityType.Id.Value;
            }
        }

        private ZoneRateKey m_ZoneRateKey;
        public ZoneRateKey ZoneRateKey
        {
            get
            {
                return m_ZoneRateKey;
            }
            // Mandatory like the others. Null or an id-less key throws, and the Id is copied into
            // RefZoneRateKey.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("ZoneRateKey Key can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("ZoneRateKey Key must have an ID.");
                }

                m_ZoneRateKey = value;
                this.RefZoneRateKey = m_ZoneRateKey.Id.Value;
            }
        }

        private VehicleType m_VehicleType;
        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            // Unlike ZoneRate's VehicleType, null is rejected here, and RefVehicleType is a
            // non-nullable long. The error messages name a rate key but guard the vehicle type.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Rate Key can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Rate Key must have an ID.");
                }

                m_VehicleType = value;
                this.RefVehicleType = m_VehicleType.Id.Value;
            }
        }
    }
}
