namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names od an invoice discount type.
    /// </summary>
	public enum DiscountEnum
	{
        /// <summary>
        /// This is the single member, at 6, so every other number names no discount.
        /// </summary>
        NoDiscount = 6,
	}
}
