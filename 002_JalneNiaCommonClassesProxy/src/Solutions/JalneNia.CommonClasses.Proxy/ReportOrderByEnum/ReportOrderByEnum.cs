namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is order by classfier
    /// </summary>
	public enum ReportOrderByEnum
    {
        /// <summary>
        /// Explicit values are 1 and 2, so 0 names no sort order.
        /// </summary>
        ClientName = 1,
        ClientAccountNumber = 2
    }
}
