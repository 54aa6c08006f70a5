namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an country type.
    /// </summary>
    public enum CountryEnum
    {
        /// <summary>
        /// Starts at 1, so the default value 0 names no country.
        /// </summary>
        Australia = 1,
        NewZealand = 2
    }
}
