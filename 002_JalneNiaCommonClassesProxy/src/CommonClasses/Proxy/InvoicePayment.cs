/*
 * Protobuf-net contract for one payment applied to an invoice: the invoice and cash receipt ids,
 * amount, date, comments and descriptive text. The CashReceipt object is untagged, and no setter
 * ties it to RefCashReceipt.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class InvoicePayment:BaseClass
    {
        public InvoicePayment()
        {
        }

        [ProtoMember(1)]
        public long RefInvoice { get; set; }

        [ProtoMember(2)]
        public long RefCashReceipt { get; set; }

        [ProtoMember(3)]
        public DateTime? TransactionDate { get; set; }

        [ProtoMember(4)]
        public string Comments { get; set; }

        [ProtoMember(5)]
        public decimal? Amount { get; set; }

        /// <summary>
        /// Tags jump from 5 to 7, so a new member needs a number not already used here.
        /// </summary>
        [ProtoMember(7)]
        public long? CashReceiptNumber { get; set; }

        [ProtoMember(8)]
        public string PaymentTypeDescription { get; set; }

        [ProtoMember(9)]
        public string TransactionTypeDescription { get; set; }

        public CashReceipt CashReceipt { get; set; }

    }
}
