/*
 * Facility kinds that start at 6. Later members count on implicitly: Domestic 7, Pier 8, Others 9.
 */
namespace JalneNia.CommonClasses
{
	public enum FacilityTypeEnum
    {
        InternationalAirport = 6,
        DomesticAirport,
        Pier,
        Others
    }
}
