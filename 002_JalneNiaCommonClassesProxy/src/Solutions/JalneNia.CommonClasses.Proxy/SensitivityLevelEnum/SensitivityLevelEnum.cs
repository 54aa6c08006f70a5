namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is passenger sensitivity level type classifier
    /// </summary>
	public enum SensitivityLevelEnum
    {
        /// <summary>
        /// Values rise with level, so comparing the numbers puts Low at 1 below High at 3.
        /// </summary>
        Low = 1,
        Medium = 2,
        High = 3
    }
}
