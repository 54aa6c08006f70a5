namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is Web Portal header info names
    /// </summary>
    public enum WebPortalInfoEnum
    {
        /// <summary>
        /// Zero-based, so UserID is also the default value.
        /// </summary>
        UserID = 0,
    }
}
