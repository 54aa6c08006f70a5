/*
 * Protobuf contract linking an entity to a port: RefPort is serialized, but the Port object has no
 * ProtoMember and is not.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PortPreferredChauffeur : BaseClass
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        public Port Port { get; set; }
    }
}
