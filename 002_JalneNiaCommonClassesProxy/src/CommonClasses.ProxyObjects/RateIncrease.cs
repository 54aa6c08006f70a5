using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateIncrease : BaseClass
    {
    }
}
