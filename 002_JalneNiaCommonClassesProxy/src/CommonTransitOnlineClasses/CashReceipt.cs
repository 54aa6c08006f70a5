/*
 * Holds a cash receipt for a client, serialized with protobuf member numbers 1 to 23 and able to
 * carry a list of invoices. Balance derives the unallocated amount and reverses its sign for one
 * transaction type. Three lookup objects write their id into the matching Ref field when set.
 * Unlike the usual null-clearing pattern, a null object or a null id leaves the Ref field as it
 * was, and TransactionType rejects null altogether.
 */
using SLib;
using System;
using System.Collections.Generic;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class CashReceipt : BaseClass, IIsSelected
    {
        [ProtoBuf.ProtoMember(1)]
        public string ClientReferenceNo { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long RefClient { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public decimal Amount { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long? RefPaymentType { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public DateTime DatePaid { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public string Comments { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public decimal Allocated { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public long CashReceiptNumber { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public List<Invoice> InvoiceList { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public string InvoiceNo { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public string BankName { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public string BSBNumber { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string ChequeNumber { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public DateTime? EFTDate { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public long RefTransactionType { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public long? RefCreditCardResponse { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public long? RefCashReceipt { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public decimal? TaxApplicable { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public decimal? TaxFree { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public decimal? Tax { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public long? RefStandardNarration { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public bool IsInternalReconciliation { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public DateTime? InternalReconciliationDate { get; set; }

        /// <summary>
        /// Has no ProtoMember number, so selection state is not serialized.
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// Returns the unallocated part, Amount - Allocated, with the sign reversed when
        /// RefTransactionType is 12. For example, Amount 100 and Allocated 30 give 70, or -70 for
        /// type 12.
        /// </summary>
        public decimal Balance
        {
            get
            {
                if(RefTransactionType == 12)
                {
                    return decimal.Zero - (Amount - Allocated);
                }
                else
                {
                    return Amount - Allocated;
                }
            }
        }

        private PaymentType m_PaymentType;
        public PaymentType PaymentType 
        { 
            get
            {
                return m_PaymentType;
            }
            set
            {
                // The object is stored even when it or its Id is null. In that case RefPaymentType
                // keeps its previous value, so the two can disagree.
                m_PaymentType = value;
                if(m_PaymentType != null)
                {
                    if(m_PaymentType.Id != null)
                    {
                        RefPaymentType = m_PaymentType.Id.Value;                    
                    }
                }
            }
        }

        private TransactionType m_TransactionType;
        public TransactionType TransactionType
        {
            get
            {
                return m_TransactionType;
            }
            set
            {
                // The field is assigned before the null check, so assigning null leaves
                // m_TransactionType null and then throws. RefTransactionType keeps its old value.
                m_TransactionType = value;
                if (m_TransactionType == null)
                    throw new NullReferenceException("TransactionType cannot be null!");
                // A TransactionType with a null Id is accepted but leaves RefTransactionType
                // unchanged.
                if (m_TransactionType.Id != null)
                {
                    RefTransactionType = m_TransactionType.Id.Value;
                }
            }
        }

        private StandardNarration m_StandardNarration;
        public StandardNarration StandardNarration
        {
            get
            {
                return m_StandardNarration;
            }
            set
            {
                // Same as PaymentType: a null narration or a null Id keeps the previous
                // RefStandardNarration.
                m_StandardNarration = value;
                if (m_StandardNarration != null)
                {
                    if (m_StandardNarration.Id != null)
                    {
                        RefStandardNarration = m_StandardNarration.Id;
                    }
                }
            }
        }

    }
}
