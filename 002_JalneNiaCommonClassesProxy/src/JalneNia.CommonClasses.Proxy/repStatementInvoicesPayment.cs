/*
 * Defines one cash receipt line of a client statement for protobuf-net and [Serializable]
 * formatters. RepStatementInvoices holds these in CurrentCashReceiptList, and each line keeps both
 * a RefTransactionType reference and TransactionType text.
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
    public class RepStatementInvoicesPayment : BaseClass
    {
        [ProtoMember(1)]
        public Int64 RefClient { get; set; }
        [ProtoMember(2)]
        public string CashReceiptNumber { get; set; }
        [ProtoMember(3)]
        public DateTime DatePaid { get; set; }
        [ProtoMember(4)]
        public Int64 RefTransactionType { get; set; }
        [ProtoMember(5)]
        public decimal Amount { get; set; }
        [ProtoMember(6)]
        public decimal Allocated { get; set; }
        /// <summary>
        /// Balance is stored as sent; nothing here derives it from Amount and Allocated.
        /// </summary>
        [ProtoMember(7)]
        public decimal Balance { get; set; }
        [ProtoMember(8)]
        public string TransactionType { get; set; }
    }
}
