/*
 * Records one payment made against a controlled account, with cheque, EFT and card details
 * alongside booking and client references. The PaymentType and TransactionType objects are held
 * only in memory. Their setters copy the ids into RefPaymentType and RefTransactionType, which are
 * what protobuf-net serializes.
 */
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ControlledAccountPayment : BaseClass
    {
        /// <summary>
        /// Not serialized; after deserialization these are null and only the Ref ids remain.
        /// </summary>
        PaymentType m_PaymentType;
        TransactionType m_TransactionType;
        #region PropertyList

        [ProtoBuf.ProtoMember(1)]
        public string ClientReferenceNo { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? RefClient { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long RefBooking { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string ClientName { get; set; }

        /// <summary>
        /// Non-nullable, so an unset amount serializes and reads back as zero.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public decimal Amount { get; set; }

        /// <summary>
        /// Written by the PaymentType setter only when the type has an Id; otherwise it keeps its
        /// previous value, which is zero on a new instance.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public long RefPaymentType { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public DateTime DatePaid { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public string Comments { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public long PaymentNumber { get; set; }

        [ProtoBuf.ProtoMember(10)]
        public string BankName { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public string BSBNumber { get; set; }

        [ProtoBuf.ProtoMember(12)]
        public string ChequeNumber { get; set; }

        [ProtoBuf.ProtoMember(13)]
        public DateTime? EFTDate { get; set; }

        [ProtoBuf.ProtoMember(14)]
        public long? RefTransactionType { get; set; }

        [ProtoBuf.ProtoMember(15)]
        public long? RefCreditCardResponse { get; set; }

        [ProtoBuf.ProtoMember(16)]
        public string CreditCardTransactionStatus { get; set; }

        [ProtoBuf.ProtoMember(17)]
        public string CreditCardNumber { get; set; }

        [ProtoBuf.ProtoMember(18)]
        public string CRNNumber { get; set; }

        [ProtoBuf.ProtoMember(19)]
        public string BookedCRN { get; set; }

        [ProtoBuf.ProtoMember(20)]
        public long? BatchId { get; set; }

        [ProtoBuf.ProtoMember(21)]
        public string NameOnCard { get; set; }

        [ProtoBuf.ProtoMember(22)]
        public string PaymentTypeDescription { get; set; }

        [ProtoBuf.ProtoMember(23)]
        public long? RefCreditcard { get; set; }

        [ProtoBuf.ProtoMember(24)]
        public decimal LevyAmount { get; set; }
        #endregion

        public PaymentType PaymentType
        {
            get
            {
                return m_PaymentType;
            }
            set
            {
                // The field is stored before the null check, so a null assignment replaces the old
                // object and then throws.
                m_PaymentType = value;
                if (m_PaymentType == null)
                {
                    throw new NullReferenceException("PaymentType cannot be null!");
                }

                // A type without an Id is still stored as the object but leaves RefPaymentType
                // unchanged.
                if (m_PaymentType.Id.HasValue)
                {
                    RefPaymentType = m_PaymentType.Id.Value;
                }
            }
        }

        public TransactionType TransactionType
        {
            get
            {
                return m_TransactionType;
            }
            set
            {
                // Same order as PaymentType: the value is stored first, then checked.
                m_TransactionType = value;
                if (m_TransactionType == null)
                {
                    throw new NullReferenceException("TransactionType cannot be null!");
                }

                // RefTransactionType is nullable, but this setter never clears it; it is only set
                // when the type has an Id.
                if (m_TransactionType.Id.HasValue)
                {
                    RefTransactionType = m_TransactionType.Id.Value;
                }
            }
        }
    }
}
