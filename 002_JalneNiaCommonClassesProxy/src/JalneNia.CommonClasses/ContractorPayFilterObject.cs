/*
 * Holds filter values for a contractor pay search. Protobuf serializes only PortId, ContractorId
 * and PayRunNumber. Owner and the three dates carry no member tag, so they stay with the process
 * that sets them.
 */
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ContractorPayFilterUserObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long PortId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? ContractorId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string PayRunNumber { get; set; }

        public UserObject Owner { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime? LastDate { get; set; }
    }
}
