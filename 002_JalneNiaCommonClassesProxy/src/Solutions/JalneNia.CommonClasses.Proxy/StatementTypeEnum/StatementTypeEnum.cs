namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is pay-run statement types classifier
    /// </summary>
	public enum StatementTypeEnum
    {
        /// <summary>
        /// The grouped variants 4 and 5 follow DiscountPerJob and DiscountTotal in the same order.
        /// </summary>
        DiscountPerJob = 1,
        DiscountTotal = 2,
        NoDiscount = 3,
        GroupedDiscountPerJob = 4,
        GroupedDiscountTotal = 5
    }
}
