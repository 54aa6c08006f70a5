/*
 * Holds filter values for the issue register. Client, chauffeur and user can each be given both as
 * an id and as text. It also carries an issue reason id, a date range and a referring user. Every
 * member except Owner has a protobuf tag, and the tags run from 1 to 11.
 */
using SLib;
using System;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class IssueRegisterFilterUserObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long PortId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? ClientId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string ClientAccountNumber { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public long? ChauffeurId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string ChauffeurName { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(6)]
		public long? UserId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string UserName { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public long? IssueReasonId { get; set; }


        /// <summary>
        /// Owner is the only untagged member, so a serialized copy arrives with it null.
        /// </summary>
        public UserObject Owner { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public DateTime DateFrom { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public DateTime DateTo { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public long? RefUser { get; set; }
    }
}
