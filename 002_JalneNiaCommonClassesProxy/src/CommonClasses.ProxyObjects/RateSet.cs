using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateSet : BaseChargeSet
    {
    }
}
