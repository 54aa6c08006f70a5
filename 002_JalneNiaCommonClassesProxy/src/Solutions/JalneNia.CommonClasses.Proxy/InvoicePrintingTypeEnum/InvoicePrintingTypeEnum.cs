namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is about invoice printing type
    /// </summary>
    public enum InvoicePrintingTypeEnum
    {
        /// <summary>
        /// Print is 1 and Email is 2, so the default 0 names neither.
        /// </summary>
        Print = 1,
        Email = 2
    }
}
