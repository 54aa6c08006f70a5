/*
 * Holds a date and a client account number for a cost centre summary report, and the nested
 * OutputData that returns the summary rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCostCentreSummaryContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        /// <summary>
        /// Non-nullable, so Date defaults to DateTime.MinValue when unset.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime Date { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string ClientAccountNumber { get; set; }

            [ProtoBuf.ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepCostCentreSummary> RepCostCentreSummaryList { get; set; }
        }
    }
}
