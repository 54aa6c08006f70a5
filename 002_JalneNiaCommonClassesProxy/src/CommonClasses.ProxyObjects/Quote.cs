using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Quote : BaseClass
    {
    }
}
