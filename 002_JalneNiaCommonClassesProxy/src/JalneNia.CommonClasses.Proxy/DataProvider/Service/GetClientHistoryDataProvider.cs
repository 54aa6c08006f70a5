/*
 * Loads a client's account history. The request holds a nullable client id, invoice, account,
 * adjustment and cash receipt strings, and a date range. OutputData returns invoices and two
 * AllocatedPayments lists, one for payments and one for invoice adjustments.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientHistoryDataContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string InvoiceNumber { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// DateFrom and DateTo are non-nullable, so an unset bound stays at DateTime.MinValue
        /// rather than being absent.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public DateTime DateFrom { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public DateTime DateTo { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string AdjustmentNumber { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string CashReceiptNumber { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Invoice> InvoiceList { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<AllocatedPayments> HistoryPaymentsList { get; set; }

            [ProtoBuf.ProtoMember(3)]
            public List<AllocatedPayments> HistoryInvoiceAdjustmentList { get; set; }
        }
    }
}
