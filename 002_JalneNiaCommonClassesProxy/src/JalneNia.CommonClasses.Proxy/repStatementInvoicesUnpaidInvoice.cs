/*
 * Defines one unpaid invoice line of a client statement for protobuf-net and [Serializable]
 * formatters; RepStatementInvoices holds these in UnPaidInvoicesList.
 */
#region Internal Usings

#endregion


#region Standard Usings

using System;

using ProtoBuf;

#endregion

#region Other Usings


#endregion

namespace JalneNia.CommonClasses
{
    [Serializable][ProtoContract]
    public class RepStatementInvoicesUnpaidInvoice : BaseClass
    {
        /// <summary>
        /// The blank line does not detach the attribute, so tag 1 still applies to RefClient.
        /// </summary>
        [ProtoMember(1)]

        public Int64 RefClient { get; set; }
        [ProtoMember(2)]
        public string InvoiceNo { get; set; }
        [ProtoMember(3)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(4)]
        public DateTime DateTo { get; set; }
        [ProtoMember(5)]
        public Int64 RefCreditDocumentType { get; set; }
        [ProtoMember(6)]
        public decimal TotalStatementBalance { get; set; }
        [ProtoMember(7)]
        public decimal PaymentReceived { get; set; }
        /// <summary>
        /// Balance is stored as sent, not computed from TotalStatementBalance and PaymentReceived.
        /// </summary>
        [ProtoMember(8)]
        public decimal Balance { get; set; }
        [ProtoMember(9)]
        public string CreditDocumentType { get; set; }
    }
}
