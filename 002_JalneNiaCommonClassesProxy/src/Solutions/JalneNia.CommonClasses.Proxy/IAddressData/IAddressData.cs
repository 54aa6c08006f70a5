namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Interface to store base address information
    /// </summary>
    public interface IAddressData
    {
        /// <summary>
        /// The suburb reference and the coordinates are nullable, so an address may lack either.
        /// </summary>
        long? RefSuburb { get; set; }
        string AddressDescription { get; set; }
        string AddressLine { get; set; }
        double? Longitude { get; set; }
        double? Latitude { get; set; }
    }
}
