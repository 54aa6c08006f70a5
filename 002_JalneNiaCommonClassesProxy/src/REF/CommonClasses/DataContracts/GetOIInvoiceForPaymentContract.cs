/*
 * Pairs a request for invoices of one ClientId from FromDate, optionally up to ToDate, with a
 * nested OutputData that returns a list of Invoice.
 */
using SLib;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOIInvoiceForPaymentContract : DataExchangeContract
    { 
        [ProtoMember(1)]
        public long ClientId { get; set; }
        [ProtoMember(2)]
        public DateTime FromDate { get; set; }
        /// <summary>
        /// ToDate is nullable, so a request can leave the end date unset. ClientId and FromDate are
        /// value types and always hold a value, which is zero or DateTime.MinValue if never
        /// assigned.
        /// </summary>
        [ProtoMember(3)]
        public DateTime? ToDate { get; set; }
        [ProtoMember(4)]
        public bool IsAllocatedReceipts { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        { 
            [ProtoMember(1)]
            public List<Invoice> InvoiceList { get; set; }
        }
    }
}
