namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an invoice status.
    /// </summary>
    public enum ContractorInvoiceStatusEnum
    {
        /// <summary>
        /// Same names and numbers as InvoiceStatusEnum, which adds Queued as 5.
        /// </summary>
        Generated = 1,
        Sent = 2,
        Applied = 3,
        Closed = 4,
    }
}
