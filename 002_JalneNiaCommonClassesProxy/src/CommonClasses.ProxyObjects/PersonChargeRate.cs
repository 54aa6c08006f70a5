using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeRate : BaseClass
    {
    }
}
