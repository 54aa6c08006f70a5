namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is system area index classifier
    /// </summary>
	public enum EntityNameEnum
    {
        /// <summary>
        /// Explicit values run from 1 to 3, so the default 0 names no entity.
        /// </summary>
        Booking = 1,
        Client = 2,
        Contractor = 3
    }
}
