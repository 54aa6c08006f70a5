namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an CreditCard ways of transaction types.
    /// </summary>
    public enum CreditCardRequestTypeEnum
    {
        /// <summary>
        /// Periodic is 0, so an unset field reads as Periodic rather than as an unnamed value.
        /// </summary>
        Periodic = 0,
        Echo = 1
    }
}
