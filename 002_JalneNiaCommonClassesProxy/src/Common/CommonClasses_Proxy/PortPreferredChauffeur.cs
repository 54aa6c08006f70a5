using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PortPreferredChauffeur : BaseClass
    {
    }
}
