namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is SMS gate way web service account header info names.
    /// </summary>
    public enum SendSMSInfoEnum
    {
        /// <summary>
        /// Zero-based, so EndPointAddress is also the default value.
        /// </summary>
        EndPointAddress = 0,
        UserName = 1,
        Password = 2
    }
}
