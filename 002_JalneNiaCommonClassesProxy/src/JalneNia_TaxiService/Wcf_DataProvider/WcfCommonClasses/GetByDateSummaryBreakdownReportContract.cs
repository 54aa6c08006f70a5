/*
 * Holds the inputs of a by-date summary breakdown report, which are a client account, a date and
 * an optional cost centre, and the nested OutputData that returns the breakdown rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetByDateSummaryBreakdownReportContract : DataExchangeContract
    {
        //Parameters
        [ProtoBuf.ProtoMember(1)]
        public string ClientAccountNo { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public DateTime Date { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the cost centre unset.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long? CostCentreNo { get; set; }
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepByDateBreakDown> RepByDateBreakDownList { get; set; }
        }
    }
}
