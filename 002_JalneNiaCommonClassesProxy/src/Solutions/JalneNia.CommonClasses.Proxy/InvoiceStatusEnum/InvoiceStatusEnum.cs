namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an invoice status.
    /// </summary>
    public enum InvoiceStatusEnum
    {
        Generated = 1,
        /// <summary>
        /// Implicit values are Sent 2, Applied 3, Closed 4 and Queued 5, and the first four match
        /// ContractorInvoiceStatusEnum.
        /// </summary>
        Sent,
        Applied,
        Closed,
        Queued,
    }
}
