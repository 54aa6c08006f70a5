/*
 * Holds the message center filter: one nullable port id and a delimited port id string. Owner is
 * not serialized.
 */
using SLib;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class MessageCenterFilterObject
    {
        public UserObject Owner { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string DelimitedPortID { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? PortID { get; set; }
    }
}
