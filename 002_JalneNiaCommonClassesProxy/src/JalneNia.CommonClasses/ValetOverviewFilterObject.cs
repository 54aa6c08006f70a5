/*
 * Holds the valet overview filter. It covers a port, a nullable date range, offload and charged
 * flags, and client, contractor and supplier texts. It also has a boolean CancelNumber and
 * delimited strings for port ids, travel port ids and regions. All members except Owner are
 * serialized, with tags 1 to 12.
 */
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ValetOverviewFilterUserObject
    {
        /// <summary>
        /// Owner has no tag, so it is null after deserialization unless set again.
        /// </summary>
        public UserObject Owner { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? PortID { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public DateTime? DateFrom { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public DateTime? DateTo { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public bool IsOffLoad { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string ClientAccountNumber { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string ContractorDescription { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string SupplieDescription { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public bool IsCharged { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public string DelimitedPortID { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public bool CancelNumber { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public string DelimitedTravelPortID { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public string RegionIds { get; set; }
    }
}
