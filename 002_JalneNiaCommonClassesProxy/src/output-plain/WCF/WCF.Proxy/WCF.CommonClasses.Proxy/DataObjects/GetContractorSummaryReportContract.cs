/*
 * Carries a non-nullable date range and port id plus an optional contractor id and pay run number,
 * and receives ContractorInvoice records as ContractorInvoiceList in the nested OutputData.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorSummaryReportContract : DataExchangeContract
    {
        #region Input Properties

        [ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(2)]
        public DateTime DateTo { get; set; }

        [ProtoMember(3)]
        public long PortId { get; set; }

        /// <summary>
        /// The two trailing inputs are nullable, so a null ContractorId or PayRunNumber writes
        /// nothing under tag 4 or tag 5.
        /// </summary>
        [ProtoMember(4)]
        public long? ContractorId { get; set; }

        [ProtoMember(5)]
        public long? PayRunNumber { get; set; }

        #endregion

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ContractorInvoice> ContractorInvoiceList { get; set; }
        }

        #endregion
    }
}
