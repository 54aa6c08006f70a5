namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an travel class type.
    /// </summary>
    public enum TravelClassEnum
    {
        /// <summary>
        /// Values run from 1 to 4, rising from first class to economy.
        /// </summary>
        FirstClass = 1,
        BusinessClass = 2,
        PremiumEconomy = 3,
        Economy = 4,
    }
}
