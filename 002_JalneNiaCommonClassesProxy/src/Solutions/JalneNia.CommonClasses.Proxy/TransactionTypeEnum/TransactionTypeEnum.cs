/*
 * Booking transaction kinds with explicit values. No member has the value 9 or 10.
 */
namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is Booking transaction type classifier
    /// </summary>
    public enum TransactionTypeEnum
    {
        /// <summary>
        /// Because None is zero, it is the default value of an uninitialised field.
        /// </summary>
        None = 0,
        Booking = 1, 
        CashReceipt = 2, 
        CreditAdjustment = 3, 
        DebitAdjustment = 4, 
        StandingDeduction = 5, 
        StandingPayment = 6, 
        PayRunAdjustment = 7, 
        BookingSundry = 8,
        Payment = 11,
        DebitAdjustments = 12,
        Refund = 13,
        CreditNote = 14,
        ParkingSundry =15,
    }
}
