/*
 * Holds an optional date range and a port filter string for a contractor journal query, and the
 * nested OutputData that returns the journal rows.
 */
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorJournalDataContract : DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public DateTime? FromDate { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Kept as a string, unlike the long port ids of some other contracts here.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public String PortIds { get; set; }

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<repContractorJournal> ContractorJournalList { get; set; }
        }
    }
}
