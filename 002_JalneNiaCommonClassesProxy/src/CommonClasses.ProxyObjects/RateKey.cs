using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateKey : BaseChargeKey
    {
    }
}
