/*
 * Rate within a RateSet, optionally for one vehicle type, carrying lists of waiting times and
 * increases. Only RefRateSet, RefVehicleType and IsUpdated have ProtoMember numbers, so the
 * objects and lists are not serialized.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Rate : BaseClass
    {
        [ProtoMember(1)]
        public long RefRateSet { get; set; }

        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(3)]
        public bool IsUpdated { get; set; }

        public VehicleType VehicleType { get; set; }

        public RateSet RateSet { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them without a null
        /// check.
        /// </summary>
        public List<RateWaitingTime> RateWaitingTime { get; set; } = new List<RateWaitingTime>();

        public List<RateIncrease> RateIncreaseList { get; set; } = new List<RateIncrease>();
    }
}
