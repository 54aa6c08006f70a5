/*
 * Models the rate for one zone, rate set and optional vehicle type. It holds a flat rate and a
 * waiting time rate, free waiting times per location kind, midnight settings and a base return
 * rate. It also holds contractor pay amounts and times. The Zone, ZoneRateSet and VehicleType
 * setters write the matching Ref ids, and Zone also writes ZoneDescription. Merge copies every
 * rate field from a source through those setters, so a merge and a fresh assignment follow the
 * same checks. IsUpdated is neither serialized nor merged.
 */
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ZoneRate : global::JalneNia.CommonClasses.BaseClass
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long RefZone { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefVehicleType { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public decimal FlatRate { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public long RefZoneRateSet { get; set; }

        private Zone m_Zone;
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public Zone Zone
        {
            get
            {
                return m_Zone;
            }
            // Requires a non-null Zone with an Id. It sets RefZone and copies the zone's
            // Description into ZoneDescription, so both follow the latest Zone. For example,
            // assigning a Zone with Id 7 sets RefZone to 7. The property is tagged, so a value a
            // deserializer assigns passes the same checks.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Zone can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Zone must have an ID.");
                }

                m_Zone = value;
                this.RefZone = m_Zone.Id.Value;

                ZoneDescription = m_Zone.Description;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string ZoneRateKeyDescription { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string ZoneDescription { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public decimal WaitingTimeRate { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public long? RefZoneRateKey { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public int? InternationalAirportFreeWaitingTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public int? DomesticAirportFreeWaitingTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public int? PierFreeWaitingTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(13)]
        public int? OthersFreeWaitingTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(14)]
        public bool MidnightFlag { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(15)]
        public DateTime? MidnightStartTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(16)]
        public DateTime? MidnightFinishTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(17)]
        public int? MidnightSurcharge { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(18)]
        public decimal? MidnightFlatRate { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(19)]
        public decimal? BaseReturnRate { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(20)]
        public decimal? ContractorPayAmount { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(21)]
        public decimal? ContractorPayAmountSurcharge { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(22)]
        public DateTime? ContractorStartTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(23)]
        public DateTime? ContractorEndTime { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(24)]
        public decimal? ContractorPayAmount2 { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(25)]
        public decimal? BaseReturnContractorPayAmount { get; set; }


        private VehicleType m_VehicleType;
        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            // Null is allowed and sets RefVehicleType to null. A vehicle type whose Id is unset
            // also leaves RefVehicleType null, since its Id is copied as is.
            set
            {
                m_VehicleType = value;
                RefVehicleType = (m_VehicleType != null) ? m_VehicleType.Id : null;
            }
        }

        private ZoneRateSet m_ZoneRateSet;
        public ZoneRateSet ZoneRateSet
        {
            get
            {
                return m_ZoneRateSet;
            }
            // A rate set is mandatory. Null or an id-less set throws; otherwise its Id goes into
            // RefZoneRateSet. This object is untagged, so only RefZoneRateSet is serialized.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Zone Rate Set can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Zone Rate Set must have an ID.");
                }

                m_ZoneRateSet = value;
                this.RefZoneRateSet = m_ZoneRateSet.Id.Value;
            }
        }

        /// <summary>
        /// Untagged and not copied by Merge, so it keeps its own value across both serialization
        /// and merging.
        /// </summary>
        public bool IsUpdated { get; set; }


        #region Public Methods
        /// <summary>
        /// Zone is assigned first, then ZoneRateSet. If the source's ZoneRateSet is null, Zone has
        /// already been replaced when the exception is thrown. If the source's Zone is null,
        /// nothing changes. RefZoneRateKey and ZoneRateKeyDescription are not copied. The base
        /// Merge runs last, after all rate fields are set.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (ZoneRate)actualObject;

            this.Zone = o.Zone;
            this.ZoneRateSet = o.ZoneRateSet;
            this.VehicleType = o.VehicleType;
            FlatRate = o.FlatRate;
            WaitingTimeRate = o.WaitingTimeRate;
            InternationalAirportFreeWaitingTime = o.InternationalAirportFreeWaitingTime;
            DomesticAirportFreeWaitingTime = o.DomesticAirportFreeWaitingTime;
            PierFreeWaitingTime = o.PierFreeWaitingTime;
            OthersFreeWaitingTime = o.OthersFreeWaitingTime;
            MidnightFlag = o.MidnightFlag;
            MidnightStartTime = o.MidnightStartTime;
            MidnightFinishTime = o.MidnightFinishTime;
            MidnightSurcharge = o.MidnightSurcharge;
            MidnightFlatRate = o.MidnightFlatRate;
            BaseReturnRate = o.BaseReturnRate;
            ContractorPayAmount = o.ContractorPayAmount;
            ContractorPayAmountSurcharge = o.ContractorPayAmountSurcharge;
            ContractorStartTime = o.ContractorStartTime;
            ContractorEndTime = o.ContractorEndTime;
            ContractorPayAmount2 = o.ContractorPayAmount2;
            BaseReturnContractorPayAmount = o.BaseReturnContractorPayAmount;

            base.Merge(actualObject);
        }
        #endregion

    }
}
