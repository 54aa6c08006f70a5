using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class User : BaseClass
    {
    }
}
