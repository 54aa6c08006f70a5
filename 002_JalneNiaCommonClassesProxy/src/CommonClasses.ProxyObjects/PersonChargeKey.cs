/*
 * Charge key tied to a port: RefPort is serialized, but the Port object is not.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeKey : BaseChargeKey
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        public Port Port { get; set; }
    }
}
