namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is booking and client sensitivity level classifier (rows of the SensitivityLevel table)
    /// </summary>
	public enum BookingSensitivityLevelEnum
    {
        VIP = 1
    }
}
