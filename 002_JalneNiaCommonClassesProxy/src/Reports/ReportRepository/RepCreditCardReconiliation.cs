/*
 * Represents one credit card transaction row for reconciliation. Sixteen properties travel via
 * protobuf-net, while BookingMonth, Amount, Refund, TotalAmount and AccountType have no
 * ProtoMember attribute and are computed on read. The computed values split TransactionAmount by
 * RefCreditCardTransactionObject so that rows can be summed into net totals.
 */
using System;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class repCreditCardReconiliation : BaseClass
    {
        [ProtoMember(1)]
        public double TransactionAmount { get; set; }
        [ProtoMember(2)]
        public long? BatchNumber { get; set; }
        [ProtoMember(3)]
        public string CardType { get; set; }
        [ProtoMember(4)]
        public string PortDescription { get; set; }        
        [ProtoMember(5)]
        public string AccountNumber { get; set; }
        [ProtoMember(6)]
        public string AccountName { get; set; }
        [ProtoMember(7)]
        public DateTime CreatedDate { get; set; }
        [ProtoMember(8)]
        public DateTime BookingDate { get; set; }
        [ProtoMember(9)]
        public string BookingNumber { get; set; }
        [ProtoMember(10)]
        public string OrderId { get; set; }
        [ProtoMember(11)]
        public string TxnId { get; set; }
        [ProtoMember(12)]
        public long RefCreditCardTransactionObject { get; set; }
        [ProtoMember(13)]
        public long RefBookingSource { get; set; }
        [ProtoMember(14)]
        public string BookingSourceDescription { get; set; }
        [ProtoMember(15)]
        public bool IsControlledAccount { get; set; }
        [ProtoMember(16)]
        public string TravelPortDescription { get; set; }

        public string BookingMonth
        {
            // The format MMMM gives the full month name in the current culture; for example, a
            // March booking yields "March" under an English culture.
            get { return BookingDate.ToString("MMMM"); }
        }
        public double Amount
        {
            get {
                // Authorisation and Payment rows count as charged; any other transaction object
                // gives 0 here.
                if (RefCreditCardTransactionObject == (long)EnumCreditCardTransactionObject.Authorisation || RefCreditCardTransactionObject == (long)EnumCreditCardTransactionObject.Payment) return TransactionAmount;
                else return 0;

            }            
        }
        public double Refund
        {
            get
            {
                // Refund and Reimburse rows count as returned money, so no single row counts as
                // both charged and refunded.
                if (RefCreditCardTransactionObject == (long)EnumCreditCardTransactionObject.Refund || RefCreditCardTransactionObject == (long)EnumCreditCardTransactionObject.Reimburse) return TransactionAmount;
                else return 0;

            }
        }
        public double TotalAmount
        {
            get
            {
                // Nets the two values. A payment of 120 gives 120 - 0 = 120, a refund of 30 gives
                // 0 - 30 = -30, and other object types give 0.
                return Amount - Refund;
            }
        }
        public string AccountType
        {
            // Any account not flagged as controlled is labelled Registered.
            get { if (IsControlledAccount) return "Controlled"; else return "Registered"; }
        }
       
    }



}
