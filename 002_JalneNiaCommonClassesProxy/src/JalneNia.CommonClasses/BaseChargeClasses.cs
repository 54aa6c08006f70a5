/*
 * Declares the protobuf base types for charge sets and charge keys. The ProtoInclude tags 1000 to
 * 1005 and 2000 to 2005 register each derived type, so a derived instance serialized as its base
 * keeps its concrete type. Changing a tag breaks reading data written with the old tag. Both Merge
 * overrides copy their own fields and then chain to BaseClass.Merge.
 */
using System;

using pb = global::ProtoBuf;

namespace JalneNia.CommonClasses
{
    [pb::ProtoContract()]
    [pb::ProtoInclude(1000, typeof(ConditionChargeSet))]
    [pb::ProtoInclude(1001, typeof(OffloadConditionChargeSet))]
    [pb::ProtoInclude(1002, typeof(ZoneRateSet))]
    [pb::ProtoInclude(1003, typeof(OffloadZoneRateSet))]
    [pb::ProtoInclude(1004, typeof(PersonChargeSet))]
    [pb::ProtoInclude(1005, typeof(RateSet))]
    public class BaseChargeSet : BaseClass
    {
        [pb::ProtoMember(1)]
        public DateTime StartDate { get; set; }

        [pb::ProtoMember(2)]
        public DateTime? EndDate { get; set; }

        [pb::ProtoMember(3)]
        public long? RefPort { get; set; }

        /// <summary>
        /// Copies only the dates. RefPort and Port keep their current values.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actual = (BaseChargeSet)actualObject;
            this.StartDate = actual.StartDate;
            this.EndDate = actual.EndDate;
            base.Merge(actualObject);
        }

        /// <summary>
        /// StartDate is formatted as dd-MM-yyyy, followed by " To ". With no EndDate, string.Concat
        /// treats the null as empty, so the text ends in " To ".
        /// </summary>
        public string Duration
        {
            get
            {
                return string.Concat(StartDate.ToString("dd-MM-yyyy"), " To ", EndDate?.ToString("dd-MM-yyyy"));
            }
        }

        /// <summary>
        /// Has no ProtoMember and is not serialized. RefPort carries the port across the wire.
        /// </summary>
        public Port Port { get; set; }
    }

    [pb::ProtoContract()]
    [pb::ProtoInclude(2000, typeof(ConditionChargeKey))]
    [pb::ProtoInclude(2001, typeof(OffloadConditionChargeKey))]
    [pb::ProtoInclude(2002, typeof(RateKey))]
    [pb::ProtoInclude(2003, typeof(ZoneRateKey))]
    [pb::ProtoInclude(2004, typeof(PersonChargeKey))]
    [pb::ProtoInclude(2005, typeof(OffloadZoneRateKey))]
    public class BaseChargeKey: BaseClass
    {
        [pb::ProtoMember(1)]
        public string ChargeKeyBase { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            var actual = (BaseChargeKey)actualObject;
            this.ChargeKeyBase = actual.ChargeKeyBase;
            base.Merge(actualObject);
        }
    }
}
