/*
 * Holds filter values for querying contractor pay. Only PortId, ContractorID and IsResolved are
 * tagged for protobuf. Owner and the nullable DateFrom, DateTo and LastDate are not sent when the
 * object is serialized.
 */
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ContractorPayQueryFilterObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long PortId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? ContractorID { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public bool IsResolved { get; set; }

        public UserObject Owner { get; set; }

        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public DateTime? LastDate { get; set; }
    }
}
