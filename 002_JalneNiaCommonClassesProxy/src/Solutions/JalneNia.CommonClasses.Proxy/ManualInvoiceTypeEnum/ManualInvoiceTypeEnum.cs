namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an invoice types.
    /// </summary>
    public enum ManualInvoiceTypeEnum
    {
        /// <summary>
        /// Numbered from 1, so 0 names no invoice type.
        /// </summary>
        NormalInvoice = 1,
        ReceiptInvoice = 2,
    }
}
