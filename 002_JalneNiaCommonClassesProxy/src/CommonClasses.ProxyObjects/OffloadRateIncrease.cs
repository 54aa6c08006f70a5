/*
 * Protobuf contract for one rate step of an offload rate, covering a start and end zone with a
 * rate and a base rate. RefOffloadRate links the step to its OffloadRate.
 */
using ProtoBuf;
using SLib.Logger;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRateIncrease : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadRate { get; set; }

        [ProtoMember(2)]
        public int? StartZone { get; set; }

        [ProtoMember(3)]
        public int? EndZone { get; set; }

        [ProtoMember(4)]
        public decimal? Rate { get; set; }

        [ProtoMember(5)]
        public decimal? BaseRate { get; set; }

        /// <summary>
        /// Serialized, unlike the IsUpdated flag on OffloadConditionCharge.
        /// </summary>
        [ProtoMember(6)]
        public bool IsUpdated { get; set; }

        /// <summary>
        /// Copies all six serialized fields, IsUpdated included, and throws InvalidCastException
        /// for any other type.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadRateIncrease = (OffloadRateIncrease)actualObject;
            RefOffloadRate = actualOffloadRateIncrease.RefOffloadRate;
            StartZone = actualOffloadRateIncrease.StartZone;
            EndZone = actualOffloadRateIncrease.EndZone;
            Rate = actualOffloadRateIncrease.Rate;
            BaseRate = actualOffloadRateIncrease.BaseRate;
            IsUpdated = actualOffloadRateIncrease.IsUpdated;
        }
    }
}
