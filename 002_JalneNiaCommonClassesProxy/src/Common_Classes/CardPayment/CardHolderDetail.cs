/*
 * CardHolderDetail holds a card holder's name, title (with its RefTitle id), email and
 * frequent-flyer number, plus tax-invoice and default flags. It has no logic.
 */
namespace JalneNia.CommonClasses
{
    public class CardHolderDetail
    {
        public string FrequentFlyerNumber { get; set; }
        public long? RefTitle { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public bool IsRequiredTaxInvoice { get; set; }
        public bool IsDefault { get; set; }
    }
}
