/*
 * Holds the inputs of a by-date summary report, a client account and a date, and the nested
 * OutputData that returns the summary rows.
 */
using System;
using System.Runtime.Serialization;
using SLib.ExceptionCare;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetByDateSummaryReportContract : DataExchangeContract
    {
        [ProtoBuf.ProtoMemberAttribute(1)]
        public string ClientAccountNo { get; set; }
        /// <summary>
        /// Not nullable, so an unassigned Date is DateTime.MinValue rather than null.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2)]
        public DateTime Date { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepByDateSummary> RepByDateSummaryList { get; set; }
        }
    }
}
