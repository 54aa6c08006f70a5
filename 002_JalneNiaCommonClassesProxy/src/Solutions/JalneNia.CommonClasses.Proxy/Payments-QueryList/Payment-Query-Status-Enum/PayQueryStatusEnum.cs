namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is default Query Status
    /// </summary>
    public enum PayQueryStatusEnum
	{
        /// <summary>
        /// NEW is 1, INPROGRESS 2 and RESOLVED 3, so 0 names no status.
        /// </summary>
        NEW = 1,
        INPROGRESS = 2,
        RESOLVED = 3
	}
}
