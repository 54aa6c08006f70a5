/*
 * Carries everything needed for one credit card refund request. This covers booking and invoice
 * references, merchant credentials and keys, a certificate as raw bytes, and the received, already
 * refunded, maximum and requested amounts. It only holds values, with no Merge override and no
 * checks, so every member travels through protobuf-net exactly as set.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class CreditCardRefundRequest : BaseClass
    {
        #region PropertyList

        [ProtoBuf.ProtoMember(1)]
        public string BookingNumber { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string MerchantId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string MerchantCode { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string MerchantPassword { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public long? RefCreditCard { get; set; }

        /// <summary>
        /// The four amounts are non-nullable decimals, so any left unset serialize as zero.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public decimal TotalPaymentReceived { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public decimal TotalPaymentRefund { get; set; }

        /// <summary>
        /// Nothing in this class compares AmountToRefund with this limit or with the totals.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public decimal MaximumRefundableAmount { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public string RefundOrderId { get; set; }

        [ProtoBuf.ProtoMember(10)]
        public string CustomerCode { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public decimal AmountToRefund { get; set; }

        [ProtoBuf.ProtoMember(12)]
        public long? RefRefundCreditCard { get; set; }

        [ProtoBuf.ProtoMember(13)]
        public string InvoiceNumber { get; set; }

        [ProtoBuf.ProtoMember(14)]
        public long? RefClient { get; set; }

        [ProtoBuf.ProtoMember(15)]
        public string MerchantAccount { get; set; }

        [ProtoBuf.ProtoMember(16)]
        public string ClientKey { get; set; }

        [ProtoBuf.ProtoMember(17)]
        public string PublicKey { get; set; }

        /// <summary>
        /// Sent as a protobuf bytes field; a null array is omitted and reads back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(18)]
        public byte[] Certificate { get; set; }

        [ProtoBuf.ProtoMember(19)]
        public string APIKey { get; set; }

        [ProtoBuf.ProtoMember(20)]
        public string CurrencyCode { get; set; }
        #endregion
    }
}
