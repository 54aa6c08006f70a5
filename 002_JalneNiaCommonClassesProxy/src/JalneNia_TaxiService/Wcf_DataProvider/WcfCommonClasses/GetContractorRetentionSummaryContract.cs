/*
 * Holds the port and date range of a contractor retention summary, all non-nullable, and the
 * nested OutputData that returns the summary rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorRetentionSummaryContract : DataExchangeContract
    {
        /// <summary>
        /// Unlike most contracts here, PortId comes first as tag 1, ahead of the dates.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime FromDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public DateTime ToDate { get; set; }

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepContractorRetentionSummary> RepContractorRetentionSummaryList { get; set; }
        }
    }
}
