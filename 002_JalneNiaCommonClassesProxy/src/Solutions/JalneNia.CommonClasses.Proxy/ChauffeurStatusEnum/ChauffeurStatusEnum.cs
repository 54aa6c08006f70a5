namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is system's chauffeur status classifier
    /// </summary>
    public enum ChauffeurStatusEnum
    {
        LoggedIn = 1,
        LoggedOff = 2,
        /// <summary>
        /// WebAPI stands apart at 99, and values 3 to 98 name no status.
        /// </summary>
        WebAPI = 99
    }
}
