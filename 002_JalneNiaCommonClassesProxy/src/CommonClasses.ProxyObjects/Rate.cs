using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Rate : BaseClass
    {
    }
}
