/*
 * Holds one client's summary for a booking year and month as a protobuf-net contract. Tags 1 to 49
 * cover stored balances, sales, tax-invoice and GST amounts, ageing buckets, and posted receipts
 * and adjustments. The two get-only totals at the end are untagged, so they are never serialized
 * and are recomputed from the stored fields wherever they are read. Any change to a stored value
 * that feeds them shows in the totals at once.
 */
using ProtoBuf;
using JalneNia.CommonClasses.Interface;
namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Every stored amount is a double that defaults to 0, so a field the producer never sets adds
    /// zero to the derived totals rather than failing.
    /// </summary>
    [ProtoContract]
     public class RepPeriodEndSummary : BaseClass
     {
        [ProtoMember(1)]
        public long ClientID { get; set; }

        [ProtoMember(2)]
        public int BookingYear { get; set; }

        [ProtoMember(3)]
        public int BookingMonth { get; set; }

        [ProtoMember(4)]
        public double OpeningBalance { get; set; }

        [ProtoMember(5)]
        public double ClosingBalance { get; set; }

        [ProtoMember(6)]
        public double PreviousBalance { get; set; }

        [ProtoMember(7)]
        public double InternationalSales { get; set; }

        [ProtoMember(8)]
        public double InterfleetSales { get; set; }

        [ProtoMember(9)]
        public double LocalSales { get; set; }

        [ProtoMember(10)]
        public double TotalSales { get; set; }

        [ProtoMember(11)]
        public double CashReceipts { get; set; }

        [ProtoMember(12)]
        public double DebitTaxInvoicesWithGST { get; set; }

        [ProtoMember(13)]
        public double CreditTaxInvoicesWithGST { get; set; }

        [ProtoMember(14)]
        public double DebitTaxInvoicesExGST { get; set; }

        [ProtoMember(15)]
        public double CreditTaxInvoicesExGST { get; set; }

        [ProtoMember(16)]
        public double Discount { get; set; }

        [ProtoMember(17)]
        public double AdminFee { get; set; }

        /// <summary>
        /// The ageing buckets and AgeCurrent are independent stored values, and nothing here checks
        /// that they add up to ClosingBalance.
        /// </summary>
        [ProtoMember(18)]
        public double Age30Days { get; set; }

        [ProtoMember(19)]
        public double Age60Days { get; set; }

        [ProtoMember(20)]
        public double Age90Days { get; set; }

        [ProtoMember(21)]
        public double Age120Days { get; set; }

        [ProtoMember(22)]
        public double UnallocateCredit { get; set; }

        [ProtoMember(23)]
        public double UnallocateDebit { get; set; }

        [ProtoMember(24)]
        public double UnallocateCashReceipt { get; set; }

        [ProtoMember(25)]
        public double GSTInternationalSales { get; set; }

        [ProtoMember(26)]
        public double GSTInterfleetSales { get; set; }

        [ProtoMember(27)]
        public double GSTLocalSales { get; set; }

        [ProtoMember(28)]
        public double GSTTotalSales { get; set; }

        [ProtoMember(29)]
        public double GSTDebitTaxInvoicesWithGST { get; set; }

        [ProtoMember(30)]
        public double GSTCreditTaxInvoicesWithGST { get; set; }

        [ProtoMember(31)]
        public double GSTDebitTaxInvoicesExGST { get; set; }

        [ProtoMember(32)]
        public double GSTCreditTaxInvoicesExGST { get; set; }

        [ProtoMember(33)]
        public double GSTDiscount { get; set; }

        [ProtoMember(34)]
        public double GSTAdminFee { get; set; }

        [ProtoMember(35)]
        public double GrandTotalFirst { get; set; }

        [ProtoMember(36)]
        public double GSTGrandTotalFirst { get; set; }

         /// <summary>
         /// The Current* amounts are stored as supplied; none of them is derived from the sales
         /// fields above.
         /// </summary>
         [ProtoMember(37)]
        public double CurrentSalesIncDis { get; set; }

           [ProtoMember(38)]
        public double CurrentSalesExDis { get; set; }

           [ProtoMember(39)]
        public double CurrentGrandTotal { get; set; }

           [ProtoMember(40)]
        public double GSTDiscountHidden { get; set; }

           [ProtoMember(41)]
        public double CurrentPostedCashReceipt { get; set; }

        [ProtoMember(42)]
        public double CurrentPostedCreditAdjustment { get; set; }

        [ProtoMember(43)]
        public double CurrentPostedDebitAdjustment { get; set; }

        [ProtoMember(44)]
        public double CurrentControlledAccountPayment { get; set; }

         [ProtoMember(45)]
        public double CreditsOnAccount { get; set; }
         /// <summary>
         /// Registered and controlled credits on account are separate stored values; only
         /// CurrentCreditsOnAccountControlled feeds TotalReceipts.
         /// </summary>
         [ProtoMember(46)]
        public double CreditsOnAccountRegistered { get; set; }
         [ProtoMember(47)]
        public double CreditsOnAccountControlled { get; set; }
         [ProtoMember(48)]
        public double AgeCurrent { get; set; }
         [ProtoMember(49)]
        public double CurrentCreditsOnAccountControlled { get; set; }         

        /// <summary>
        /// Sums cash receipts, controlled account payments and current controlled credits on
        /// account; for example 1000 + 200 + 50 gives 1250. CurrentPostedCashReceipt and
        /// CreditsOnAccount are not part of this sum.
        /// </summary>
        public double TotalReceipts
        {
            get
            {
                return this.CashReceipts + this.CurrentControlledAccountPayment+this.CurrentCreditsOnAccountControlled;
            }
        }

        /// <summary>
        /// Adds all four tax-invoice amounts, with and without GST, with no sign changes, so
        /// credits reduce the total only if they are stored as negatives. For example, debit with
        /// GST 300, credit with GST -80, debit ex GST 120 and credit ex GST 0 give 340.
        /// </summary>
        public double TotalAdjustments
        {
            get
            {
                return this.CreditTaxInvoicesWithGST + this.DebitTaxInvoicesWithGST + this.CreditTaxInvoicesExGST + this.DebitTaxInvoicesExGST;
            }
        }
     }
}
