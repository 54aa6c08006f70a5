/*
 * Charge set that refers to a rate key through the serialized RefRateKey.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefRateKey { get; set; }
    }
}
