using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeKey : BaseChargeKey
    {
    }
}
