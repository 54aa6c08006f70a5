namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class credit card periodic functionality process types
    /// </summary>
	public enum CreditCardPeriodicTypesEnum
	{
        /// <summary>
        /// Starts at 1, so an uninitialised value of 0 matches no process type.
        /// </summary>
        OnceOffPayment = 1,
        DayBasedPeriodicPayment = 2,
        CalendarBasedPeriodicPayment = 3,
        TriggeredPayment = 4
	}
}
