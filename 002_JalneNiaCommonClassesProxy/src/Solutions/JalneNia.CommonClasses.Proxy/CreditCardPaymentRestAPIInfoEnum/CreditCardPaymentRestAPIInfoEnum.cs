namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names param for base info fo rest api integration.
    /// </summary>
    public enum CreditCardPaymentRestAPIInfoEnum
    {
        /// <summary>
        /// Zero-based and contiguous from 0 to 5, so BaseURL is what the default value yields.
        /// </summary>
        BaseURL = 0,
        WebAPIKey = 1,
        WinAPIKey = 2,
        PaidApproveCode = 3,
        URLCCEntryUI = 4,
        IsLive = 5
    }
}
