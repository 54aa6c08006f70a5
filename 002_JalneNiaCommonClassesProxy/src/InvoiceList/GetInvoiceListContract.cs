/*
 * Invoice list request filtered by an optional client reference and an optional date range; nested
 * OutputData returns matching invoices.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetInvoiceListContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? RefClient { get; set; }

        /// <summary>
        /// DateFrom and DateTo are each nullable, so either can be left unset independently of the
        /// other.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? DateFrom { get; set; }
        [ProtoMember(3)]
        public DateTime? DateTo { get; set; }

        public GetInvoiceListContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Invoice> InvoiceList { get; set; }
        }
    }
}
