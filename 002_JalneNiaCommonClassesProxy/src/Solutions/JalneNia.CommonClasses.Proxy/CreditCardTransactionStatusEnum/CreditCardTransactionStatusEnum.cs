namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an CreditCard transaction status.
    /// </summary>
    public enum CreditCardTransactionStatusEnum
    {
        /// <summary>
        /// Starts at 1, so NotCharged is the lowest named status and the default 0 is unnamed.
        /// </summary>
        NotCharged = 1,
        Charged = 2,
        Declined = 3,
        PreAuth = 4,
        Deposite = 5,
        Paid = 6
    }
}
