/*
 * Fetches tax invoice and standard deduction rows, filtered by contractor, an optional date range
 * and an optional pay run number.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetTaxInvoiceAndStandardDeductionContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string ContractorID { get; set; }
        [ProtoMember(2)]
        public DateTime? FromDate { get; set; }
        [ProtoMember(3)]
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// This is nullable, so a request without a pay run leaves tag 4 out of the message instead
        /// of sending 0.
        /// </summary>
        [ProtoMember(4)]
        public long? PayRunNumber { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Rows come back as RepTaxInvoiceAndStandardDeduction items under tag 1.
            /// </summary>
            [ProtoMember(1)]
            public List<RepTaxInvoiceAndStandardDeduction> TaxInvoiceAndStandardDeductionList { get; set; }

        }


    }
}
