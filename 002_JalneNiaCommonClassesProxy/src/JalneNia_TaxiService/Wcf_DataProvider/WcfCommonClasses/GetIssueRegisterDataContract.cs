/*
 * Holds the filters of an issue register report: port, date range, client account, chauffeur name,
 * user name, issue reason and user reference. The nested OutputData returns the register rows.
 */
using JalneNia.CommonClasses;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetIssueRegisterDataContract : DataExchangeContract
    {
    
        /// <summary>
        /// PortId and the dates are value types and always carry a value; the three strings and the
        /// two nullable ids can be left unset.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime DateFrom { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public DateTime DateTo { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string ClientAccountNumber { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public string ChauffeurName { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string UserName { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public long? IssueReasonId { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public Nullable<long> RefUser { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepIssueRegister> IssueRegisterList { get; set; }
        }
    }
}
