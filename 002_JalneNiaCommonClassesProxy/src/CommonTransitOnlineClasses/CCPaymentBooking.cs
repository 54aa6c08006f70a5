/*
 * Holds a booking's card-payment data for selection and charging, serialized with protobuf member
 * numbers 1 to 45. Several read-only properties derive values from the stored amounts and the card
 * transaction status, and none of them are serialized. Merge copies a fresher copy's values onto
 * this instance, then passes the object to BaseClass.Merge. PaymentType is kept in step with
 * RefPaymentType by its setter, but only the id is serialized.
 */
using SLib;
using System;
using System.Collections.Generic;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class CCPaymentBooking : BaseClass, IIsSelected
    {
        [ProtoBuf.ProtoMember(1)]
        public long BookingID { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string BookingNumber { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public DateTime BookingDate { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string ClientAccountNo { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string ClientName { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public long BrandID { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public string BrandCode { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public string PaxName { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public decimal QuoteToClient { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public decimal PriceComputed { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public string CreditCardTransactionStatus { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public string CreditCardNumber { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string CRNNumber { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public string TransactionID { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public DateTime? TransactionDate { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public decimal TransactionAmount { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public long? RefCreditCard { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public long? RefCreditCardTransactionStatus { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public long? RefClient { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public long? RefSupplier { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public long? BookingPortID { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public long? TravelPortID { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public string BookedCRN { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public long? BatchId { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public string NameOnCard { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public string InvoiceEMailID { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public bool IsRequiredTaxInvoice { get; set; }
        [ProtoBuf.ProtoMember(28)]
        public bool IsTaxInvoiceSend { get; set; }
        [ProtoBuf.ProtoMember(29)]
        public bool IsQuote { get; set; }
        [ProtoBuf.ProtoMember(30)]
        public decimal SundryAmount { get; set; }
        [ProtoBuf.ProtoMember(31)]
        public decimal TransactionAmountToPay { get; set; }

        /// <summary>
        /// Not serialized; it is recomputed from three stored amounts on every read. For example,
        /// TransactionAmountToPay 150, TransactionAmount 100 and PaymentRefund 20 give 150 - 100 +
        /// 20 = 70.
        /// </summary>
        public decimal AmountToCharge
        {
            get
            {
                return TransactionAmountToPay - TransactionAmount + PaymentRefund;
            }
        }
        [ProtoBuf.ProtoMember(32)]
        public decimal AlreadyPaid { get; set; }
        [ProtoBuf.ProtoMember(33)]
        public bool IsSelected { get; set; }

        /// <summary>
        /// Requires a stored card reference and a CRNNumber other than the exact literal "purged".
        /// A null CRNNumber passes the check, and so does any other casing of that word.
        /// </summary>
        public bool IsCreditCardAvailable
        {
            get
            {
                return RefCreditCard.HasValue && ( CRNNumber != "purged");
            }
        }

        [ProtoBuf.ProtoMember(34)]
        public DateTime? ReceiptDatePaid { get; set; }
        [ProtoBuf.ProtoMember(35)]
        public long? ReceiptNumber { get; set; }
        [ProtoBuf.ProtoMember(36)]
        public decimal LevyAmount { get; set; }

        [ProtoBuf.ProtoMember(37)]
        public List<ControlledAccountPayment> ControlledAccountPayment { get; set; }

        /// <summary>
        /// Backing field for PaymentType; it is not serialized, so after deserialization only
        /// RefPaymentType is set.
        /// </summary>
        private PaymentType m_PaymentType;
        [ProtoBuf.ProtoMember(38)]
        public long? RefPaymentType { get; set; }
        public PaymentType PaymentType
        {
            get
            {
                return m_PaymentType;
            }
            set
            {
                m_PaymentType = value;
                // A null PaymentType, or one with a null Id, sets RefPaymentType to null.
                RefPaymentType = m_PaymentType?.Id;
            }
        }
        [ProtoBuf.ProtoMember(39)]
        public string ClientAddress { get; set; }
        [ProtoBuf.ProtoMember(40)]
        public decimal DiscountAmount { get; set; }
        [ProtoBuf.ProtoMember(41)]
        public string CustomerCode { get; set; }
        [ProtoBuf.ProtoMember(42)]
        public bool IsRegistered { get; set; }
        [ProtoBuf.ProtoMember(43)]
        public decimal PaymentRefund { get; set; }

        /// <summary>
        /// Picks the receipt number when the status id equals the Paid enum value, and
        /// TransactionID otherwise. A null status compares unequal and takes the TransactionID
        /// branch. A null ReceiptNumber on the Paid branch gives an empty string.
        /// </summary>
        public string PaidTransactionNumber
        {
            get
            {
                return (RefCreditCardTransactionStatus == (long)CreditCardTransactionStatusEnum.Paid ? ReceiptNumber.ToString() : this.TransactionID);
            }
        }
        /// <summary>
        /// Uses the same Paid test as PaidTransactionNumber, so the number, date and amount always
        /// come from the same branch.
        /// </summary>
        public DateTime? PaidTransactionDate
        {
            get
            {
                return RefCreditCardTransactionStatus == (long)CreditCardTransactionStatusEnum.Paid ? ReceiptDatePaid : this.TransactionDate;
            }
        }
        /// <summary>
        /// On the Paid branch this returns the derived AmountToCharge rather than a stored value,
        /// so it changes when the amount to pay, the transaction amount or the refund changes.
        /// </summary>
        public decimal PaidTransactionAmount
        {
            get
            {
                return RefCreditCardTransactionStatus == (long)CreditCardTransactionStatusEnum.Paid ? AmountToCharge : this.TransactionAmount;
            }
        }

        [ProtoBuf.ProtoMember(44)]
        public long RefBookingStatus { get; set; }
        /// <summary>
        /// BookingStatus and TravelPort are plain properties. They are not serialized and are not
        /// tied to RefBookingStatus or TravelPortID.
        /// </summary>
        public BookingStatus BookingStatus { get; set; }
        [ProtoBuf.ProtoMember(45)]
        public string CurrencyCode { get; set; }
        public Port TravelPort { get; set; }

        /// <summary>
        /// The direct cast throws InvalidCastException if the argument is another BaseClass type.
        /// Fields not listed here keep this instance's values, for example BookingID,
        /// ControlledAccountPayment, CustomerCode, IsRegistered, BookingStatus and TravelPort.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            CCPaymentBooking updatedObject = (CCPaymentBooking)actualObject;
            this.BookingNumber = updatedObject.BookingNumber;
            this.BookingDate = updatedObject.BookingDate;
            this.ClientAccountNo = updatedObject.ClientAccountNo;
            this.ClientName = updatedObject.ClientName;
            this.BrandID = updatedObject.BrandID;
            this.BrandCode = updatedObject.BrandCode;
            this.PaxName = updatedObject.PaxName;
            this.QuoteToClient = updatedObject.QuoteToClient;
            this.PriceComputed = updatedObject.PriceComputed;
            this.CreditCardTransactionStatus = updatedObject.CreditCardTransactionStatus;
            this.CreditCardNumber = updatedObject.CreditCardNumber;
            this.CRNNumber = updatedObject.CRNNumber;
            this.TransactionID = updatedObject.TransactionID;
            this.TransactionDate = updatedObject.TransactionDate;
            this.TransactionAmount = updatedObject.TransactionAmount;
            this.RefCreditCard = updatedObject.RefCreditCard;
            this.RefCreditCardTransactionStatus = updatedObject.RefCreditCardTransactionStatus;
            this.RefClient = updatedObject.RefClient;
            this.RefSupplier = updatedObject.RefSupplier;
            this.BookingPortID = updatedObject.BookingPortID;
            this.TravelPortID = updatedObject.TravelPortID;
            this.BookedCRN = updatedObject.BookedCRN;
            this.BatchId = updatedObject.BatchId;
            this.NameOnCard = updatedObject.NameOnCard;
            this.InvoiceEMailID = updatedObject.InvoiceEMailID;
            this.IsRequiredTaxInvoice = updatedObject.IsRequiredTaxInvoice;
            this.IsTaxInvoiceSend = updatedObject.IsTaxInvoiceSend;
            this.IsQuote = updatedObject.IsQuote;
            this.SundryAmount = updatedObject.SundryAmount;
            this.TransactionAmountToPay = updatedObject.TransactionAmountToPay;
            this.AlreadyPaid = updatedObject.AlreadyPaid;
            this.IsSelected = updatedObject.IsSelected;
            this.ReceiptDatePaid = updatedObject.ReceiptDatePaid;
            this.ReceiptNumber = updatedObject.ReceiptNumber;
            this.LevyAmount = updatedObject.LevyAmount;
            this.DiscountAmount = updatedObject.DiscountAmount;
            this.PaymentRefund = updatedObject.PaymentRefund;
            // Setting PaymentType first writes its Id into RefPaymentType. The next line then
            // overwrites that with the source's RefPaymentType, so the source's id wins even when
            // its PaymentType object is null, as it is after deserialization.
            this.PaymentType = updatedObject.PaymentType;
            this.RefPaymentType = updatedObject.RefPaymentType;
            this.CurrencyCode = updatedObject.CurrencyCode;
            this.ClientAddress = updatedObject.ClientAddress;
            this.RefBookingStatus = updatedObject.RefBookingStatus;
            // Called after all fields are copied, so the base merge sees the updated values.
            base.Merge(actualObject);
        }
    }
}
