/*
 * Fetches recipient tax invoices filtered by invoice number, contractor, date range and port. The
 * reply carries two separate lists, one of RepRecipientTaxInvoice rows and one of
 * RepSubRecipientTaxInvoice rows.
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
    public class GetRecipientTaxInvoiceContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string InvoiceNo { get; set; }
        /// <summary>
        /// ContractorID is a string, while PortID below is a nullable long, so each id must be
        /// filled with its own type.
        /// </summary>
        [ProtoMember(2)]
        public string ContractorID { get; set; }
        [ProtoMember(3)]
        public DateTime? FromDate { get; set; }
        [ProtoMember(4)]
        public DateTime? ToDate { get; set; }
        [ProtoMember(5)]
        public long? PortID { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<RepRecipientTaxInvoice> RecipientTaxInvoiceResultList { get; set; }
            /// <summary>
            /// Tag 2 holds the sub rows as an independent list, and nothing in this type links its
            /// entries to those under tag 1.
            /// </summary>
            [ProtoMember(2)]
            public List<RepSubRecipientTaxInvoice> SubRecipientTaxInvoiceResultList { get; set; }

        }


    }
}
