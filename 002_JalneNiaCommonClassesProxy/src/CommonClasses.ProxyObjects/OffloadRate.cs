/*
 * Protobuf contract for an offload pricing rate within an OffloadRateSet, for one port and
 * optionally one vehicle type. It covers flag-fall, minimum and second minimum charges with their
 * time window, waiting-time allowances by category, and midnight charging settings. Related
 * objects sit in unserialized fields whose setters mirror their Ids into the serialized Ref
 * fields. A list of OffloadRateIncrease entries hangs off each rate but is not serialized here.
 */
using ProtoBuf;
using SLib.Logger;
using System;
using System.Collections.Generic;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadRateSet { get; set; }

        /// <summary>
        /// Nullable, unlike RefOffloadRateSet and RefPort, so a rate need not be tied to a vehicle
        /// type.
        /// </summary>
        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(3)]
        public decimal? FlagFallRate { get; set; }

        [ProtoMember(4)]
        public int? BaseDistance { get; set; }
        
        [ProtoMember(5)]
        public long RefPort { get; set; }

        [ProtoMember(6)]
        public decimal? WaitingTimeRate { get; set; }

        [ProtoMember(7)]
        public decimal? MinimumCharge { get; set; }

        [ProtoMember(8)]
        public decimal? SecondMinCharge { get; set; }

        [ProtoMember(9)]
        public DateTime? SecondMinChargeStartTime { get; set; }

        [ProtoMember(10)]
        public DateTime? SecondMinChargeEndTime { get; set; }
        
        [ProtoMember(11)]
        public DateTime? MidnightStartTime { get; set; }

        [ProtoMember(12)]
        public DateTime? MidnightFinishTime { get; set; }

        [ProtoMember(13)]
        public int? FreeWaitingTime { get; set; }

        [ProtoMember(14)]
        public int? MinimumTimeDuration { get; set; }

        [ProtoMember(15)]
        public int? MidnightSurcharge { get; set; }

        [ProtoMember(16)]
        public bool MidnightFlag { get; set; }

        [ProtoMember(17)]
        public decimal? MidnightFlatRate { get; set; }

        [ProtoMember(18)]
        public int? InternationalWaitingTime { get; set; }

        [ProtoMember(19)]
        public int? DomesticWaitingTime { get; set; }

        [ProtoMember(20)]
        public int? PierWaitingTime { get; set; }

        [ProtoMember(21)]
        public int? OtherWaitingTime { get; set; }

        [ProtoMember(22)]
        public decimal? MidnightHourlyRate { get; set; }

        [ProtoMember(23)]
        public int? OffloadPercentage { get; set; }

        private VehicleType m_VehicleType;

        public VehicleType VehicleType
        {
            get { return m_VehicleType; }
            set
            {
                m_VehicleType = value;
                // Accepts null and clears RefVehicleType, so Merge can use this setter without
                // throwing.
                RefVehicleType = m_VehicleType == null ? null : m_VehicleType.Id;
            }
        }

        private OffloadRateSet m_OffloadRateSet;
        public OffloadRateSet OffloadRateSet
        {
            get { return m_OffloadRateSet; }
            // Both checks run before any assignment, so a rejected value leaves m_OffloadRateSet
            // and RefOffloadRateSet unchanged. The same holds for the Port setter below.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("OffloadRate Set can't be null.");
                }
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("OffloadRate Set must have an ID.");
                }

                m_OffloadRateSet = value;
                RefOffloadRateSet = m_OffloadRateSet.Id.Value;
            }
        }

        private Port m_Port;
        public Port Port
        {
            get { return m_Port; }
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
                RefPort = m_Port.Id.Value;
            }
        }

        /// <summary>
        /// Initialized to an empty list, so it is never null on a new object. It has no
        /// ProtoMember, and Merge does not touch it.
        /// </summary>
        public List<OffloadRateIncrease> OffloadRateIncreaseList { get; set; } = new List<OffloadRateIncrease>();

        /// <summary>
        /// Uses the null-tolerant VehicleType setter, but assigns m_OffloadRateSet and m_Port
        /// directly so that a source lacking those objects does not throw; their Ref values are
        /// copied separately. For example, a source with Port null and RefPort 7 leaves m_Port null
        /// and RefPort 7. RefVehicleType is derived only from the source's VehicleType object, so a
        /// source with no VehicleType leaves it null even if its own RefVehicleType was set.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadRate = (OffloadRate)actualObject;
            VehicleType = actualOffloadRate.VehicleType;
            m_OffloadRateSet = actualOffloadRate.OffloadRateSet;
            RefOffloadRateSet = actualOffloadRate.RefOffloadRateSet;
            m_Port = actualOffloadRate.Port;
            RefPort = actualOffloadRate.RefPort;
            BaseDistance = actualOffloadRate.BaseDistance;
            FlagFallRate = actualOffloadRate.FlagFallRate;
            WaitingTimeRate = actualOffloadRate.WaitingTimeRate;
            MinimumCharge = actualOffloadRate.MinimumCharge;
            SecondMinCharge = actualOffloadRate.SecondMinCharge;
            SecondMinChargeStartTime = actualOffloadRate.SecondMinChargeStartTime;
            SecondMinChargeEndTime = actualOffloadRate.SecondMinChargeEndTime;
            MidnightStartTime = actualOffloadRate.MidnightStartTime;
            MidnightFinishTime = actualOffloadRate.MidnightFinishTime;
            FreeWaitingTime = actualOffloadRate.FreeWaitingTime;
            MinimumTimeDuration = actualOffloadRate.MinimumTimeDuration;
            MidnightSurcharge = actualOffloadRate.MidnightSurcharge;
            MidnightFlag = actualOffloadRate.MidnightFlag;
            MidnightFlatRate = actualOffloadRate.MidnightFlatRate;
            InternationalWaitingTime = actualOffloadRate.InternationalWaitingTime;
            DomesticWaitingTime = actualOffloadRate.DomesticWaitingTime;
            PierWaitingTime = actualOffloadRate.PierWaitingTime;
            OtherWaitingTime = actualOffloadRate.OtherWaitingTime;
            MidnightHourlyRate = actualOffloadRate.MidnightHourlyRate;
            OffloadPercentage = actualOffloadRate.OffloadPercentage;
            base.Merge(actualObject);
        }
    }
}
