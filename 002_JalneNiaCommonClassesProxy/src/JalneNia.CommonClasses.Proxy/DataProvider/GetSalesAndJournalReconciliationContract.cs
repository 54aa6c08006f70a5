/*
 * Asks for the sales and journal reconciliation report for an optional port and statement date.
 * The IsSub flag travels with the request, and the reply holds separate main and sub result lists.
 */
using System;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetSalesAndJournalReconciliationContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? PortID { get; set; }
        [ProtoMember(2)]
        public DateTime? StatementDate { get; set; }
        /// <summary>
        /// This is a plain bool, so leaving it unset reads as false.
        /// </summary>
        [ProtoMember(3)]
        public Boolean IsSub { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<RepSalesAndJournalReconciliation> SalesAndJournalReconciliationResultList { get; set; }
            /// <summary>
            /// Sub rows sit under tag 2. The lowercase field name only matters to code that binds
            /// by name, since protobuf matches by tag.
            /// </summary>
            [ProtoMember(2)]
            public List<RepSubSalesAndJournalReconciliation> subSalesAndJournalReconciliationResultList { get; set; }
            
        }


    }
}
