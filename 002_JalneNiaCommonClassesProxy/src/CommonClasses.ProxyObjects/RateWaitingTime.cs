using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateWaitingTime : BaseClass
    {
    }
}
