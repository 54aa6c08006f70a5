/*
 * Carries the result of a credit card transaction as a protobuf contract, with tags 1 to 26 fixing
 * the wire layout, plus helper properties that are not serialized. Assigning a CreditCard copies
 * its Id, CRN and card number into RefCreditCard, CRNNumber and PAN, so those serialized fields
 * stay in step with the object reference. AppliedTransactionAmount signs the amount according to
 * the transaction object kind. TransactionDetail builds a one-line summary, and Clone returns a
 * shallow copy.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CreditCardResponse : BaseClass, ICloneable
    {
        #region Regular Properties

        /// <summary>
        /// Tag numbers are the wire identity of each field; changing or reusing one breaks reading
        /// of data already serialized with this contract.
        /// </summary>
        [ProtoMember(1)]
        public string txnID { get; set; }
        [ProtoMember(2)]
        public CreditCardPeriodicItemActionEnum RefCreditCardTransactionType { get; set; }
        [ProtoMember(3)]
        public long? TransactionObjectID { get; set; }
        [ProtoMember(4)]
        public string messageID { get; set; }
        [ProtoMember(5)]
        public string messageTimestamp { get; set; }
        [ProtoMember(6)]
        public string statusCode { get; set; }
        [ProtoMember(7)]
        public string statusDescription { get; set; }
        [ProtoMember(8)]
        public bool successful { get; set; }
        [ProtoMember(9)]
        public string responseCode { get; set; }
        [ProtoMember(10)]
        public string responseText { get; set; }
        [ProtoMember(11)]
        public DateTime? settlementDate { get; set; }
        [ProtoMember(12)]
        public string CRNNumber { get; set; }
        [ProtoMember(13)]
        public string PAN { get; set; }
        [ProtoMember(14)]
        public DateTime? TransactionDate { get; set; }
        [ProtoMember(15)]
        public decimal? TransactionAmount { get; set; }
        [ProtoMember(16)]
        public CreditCardTransactionObjectEnum RefCreditCardTransactionObject { get; set; }
        [ProtoMember(17)]
        public string ExpiryDate { get; set; }
        [ProtoMember(18)]
        public string CardType { get; set; }
        [ProtoMember(19)]
        public string Payor { get; set; }
        [ProtoMember(20)]
        public long? BatchId { get; set; }
        [ProtoMember(21)]
        public bool IsTaxInvoiceSend { get; set; }
        [ProtoMember(22)]
        public long? RefCreditCardTransactionStatus { get; set; }
        [ProtoMember(23)]
        public long? RefCreditCard { get; set; }
        [ProtoMember(24)]
        public string OrderId { get; set; }
        [ProtoMember(25)]
        public long? RefPaymentType { get; set; }
        [ProtoMember(26)]
        public long? RefCreditCardType { get; set; }

        #endregion

        #region Extended Properties

        /// <summary>
        /// Extended properties carry no ProtoMember attribute, so protobuf-net leaves them out;
        /// after deserialization CreditCardType, CreditCard and DecryptedPAN are null while the Ref
        /// fields survive.
        /// </summary>
        public CreditCardType CreditCardType { get; set; }

        private CreditCard m_CreditCard = null;

        /// <summary>
        /// CreditCard to which the transaction belongs to
        /// </summary>
        public CreditCard CreditCard 
        {
            get { return m_CreditCard; }
            set 
            {
                // A null assignment is ignored, so the previous card and the RefCreditCard,
                // CRNNumber and PAN copied from it stay in place.
                if (value == null) return;
                m_CreditCard = value;
                RefCreditCard = m_CreditCard.Id;
                CRNNumber = m_CreditCard.CRNNumber;
                PAN = m_CreditCard.CreditCardNumber;
            }
        }

        /// <summary>
        /// De-Crypted PAN
        /// </summary>
        public string DecryptedPAN { get; set; }

        public string TransactionDetail 
        { 
            get
            {
                // A null TransactionDate or CreditCardType formats as empty text; the card shown
                // is DecryptedPAN, not the stored PAN, and stays blank until it is set.
                return string.Format("{0:dd MMM yyyy HH:mm:ss} | Bank Trans ID {1} | Form of Payment: {2} Card {3}", TransactionDate, txnID, CreditCardType?.Description, DecryptedPAN);
            }
        }

        /// <summary>
        /// Amount for applied transaction
        /// </summary>
        public decimal AppliedTransactionAmount
        {
            get
            {
                decimal? updatedAmount;
                // Refunds are negated so they subtract when summed, e.g. a BookingRefund of 50.00
                // yields -50.00 while any other object kind yields 50.00; a null TransactionAmount
                // yields 0 in both branches.
                if (RefCreditCardTransactionObject == CreditCardTransactionObjectEnum.BookingRefund)
                {
                    updatedAmount = 0 - TransactionAmount;
                    return updatedAmount.GetValueOrDefault();
                }
                
                updatedAmount = TransactionAmount;
                
                return updatedAmount.GetValueOrDefault();
            }
        }

        #endregion

        #region BaseClass Implementation
        public object Clone()
        {
            // Shallow copy: the clone shares the same CreditCard and CreditCardType instances with
            // the original.
            return this.MemberwiseClone();
        }

        #endregion BaseClass Implementation
    }
}
