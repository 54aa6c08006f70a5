namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is credit document (e.g. invoice) types
    /// </summary>
    public enum CreditDocumentTypeEnum
    {
        /// <summary>
        /// Numbered from 1 to 5, so 0 names no document type.
        /// </summary>
        RegularInvoice = 1,
        ManualInvoice = 2,
        CustomInvoice = 3,
        PreviousStatementInvoice = 4,
        NewStatementInvoice = 5
    }
}
