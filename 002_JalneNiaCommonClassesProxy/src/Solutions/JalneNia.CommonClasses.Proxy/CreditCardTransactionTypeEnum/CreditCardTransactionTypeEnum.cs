namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is transaction type classifier
    /// </summary>
    public enum CreditCardTransactionTypeEnum
    {
        /// <summary>
        /// Numbers match CreditCardPeriodicItemActionEnum, whose members differ only in letter
        /// case.
        /// </summary>
        Add = 1,
        Delete = 2,
        Trigger = 3
    }
}
