namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Credit card transaction kinds of the reconciliation report: amounts charged or given back
    /// </summary>
    public enum EnumCreditCardTransactionObject
    {
        Authorisation = 1,
        Payment = 2,
        Refund = 3,
        Reimburse = 4
    }
}
