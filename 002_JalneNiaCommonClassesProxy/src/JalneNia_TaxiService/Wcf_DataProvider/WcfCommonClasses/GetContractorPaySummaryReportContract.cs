/*
 * Holds the date range, port and pay run number for a contractor pay summary report, with the
 * nested OutputData returning contractor invoices.
 */
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [System.Runtime.Serialization.DataContract]
    public class GetContractorPaySummaryReportContract : DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// PortId and PayRunNumber are non-nullable longs, so an unset value is 0 rather than null.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public long PayRunNumber { get; set; }

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<ContractorInvoice> ContractorInvoiceList { get; set; }
        }
    }
}
