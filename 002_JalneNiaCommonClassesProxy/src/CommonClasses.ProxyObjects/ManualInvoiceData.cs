/*
 * Protobuf data contract for a manually raised invoice: client name and address, amount, dates,
 * booking and account references, print count, and journal and receipt identifiers. Merge copies
 * every serialized field from another instance and then delegates to BaseClass, so an existing
 * object can be refreshed in place with updated values.
 */
using ProtoBuf;
using SLib;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ManualInvoiceData : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public string ClientName { get; set; }

        [ProtoMember(2)]
        public string ClientAddress { get; set; }

        [ProtoMember(3)]
        public decimal? InvoiceAmount { get; set; }

        [ProtoMember(4)]
        public DateTime? InvoiceDate { get; set; }

        [ProtoMember(5)]
        public string BookingID { get; set; }

        [ProtoMember(6)]
        public int? NoOfPrint { get; set; }

        [ProtoMember(7)]
        public string AccountNo { get; set; }

        [ProtoMember(8)]
        public DateTime? DateGenerated { get; set; }

        [ProtoMember(9)]
        public long RefManualInvoiceType { get; set; }

        [ProtoMember(10)]
        public string JournalAdjustmentId { get; set; }

        [ProtoMember(11)]
        public string ReceiptID { get; set; }

        /// <summary>
        /// Throws InvalidCastException if actualObject is not a ManualInvoiceData. The eleven
        /// serialized fields are copied one by one. IsSelected is left as it was, so a refresh
        /// keeps the current selection state.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actualManualInvoiceData = (ManualInvoiceData)actualObject;
            ClientName = actualManualInvoiceData.ClientName;
            ClientAddress = actualManualInvoiceData.ClientAddress;
            InvoiceAmount = actualManualInvoiceData.InvoiceAmount;
            InvoiceDate = actualManualInvoiceData.InvoiceDate;
            BookingID = actualManualInvoiceData.BookingID;
            NoOfPrint = actualManualInvoiceData.NoOfPrint;
            AccountNo = actualManualInvoiceData.AccountNo;
            DateGenerated = actualManualInvoiceData.DateGenerated;
            RefManualInvoiceType = actualManualInvoiceData.RefManualInvoiceType;
            JournalAdjustmentId = actualManualInvoiceData.JournalAdjustmentId;
            ReceiptID = actualManualInvoiceData.ReceiptID;
            base.Merge(actualManualInvoiceData);
        }

        /// <summary>
        /// Not a ProtoMember, so selection stays local and is not sent over the wire.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
