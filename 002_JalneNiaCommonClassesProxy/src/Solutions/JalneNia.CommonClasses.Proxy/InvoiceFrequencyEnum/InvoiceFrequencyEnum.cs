namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an invoice types.
    /// </summary>
	public enum InvoiceFrequencyEnum
    {
        Weekly = 1,
        /// <summary>
        /// Implicit values are Fortnightly 2 and Monthly 3, so inserting a member above them
        /// renumbers them.
        /// </summary>
        Fortnightly,
        Monthly
    }
}
