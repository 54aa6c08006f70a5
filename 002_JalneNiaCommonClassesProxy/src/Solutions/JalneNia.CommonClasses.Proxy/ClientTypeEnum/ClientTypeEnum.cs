namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an client type.
    /// </summary>
    public enum ClientTypeEnum
    {
        Corporate = 1,
        GlobalCash = 2,
        /// <summary>
        /// GlobalCredit is 7, not 3, and values 3 to 6 name no client type.
        /// </summary>
        GlobalCredit = 7
    }
}
