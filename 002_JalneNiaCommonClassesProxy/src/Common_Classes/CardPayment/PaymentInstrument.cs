/*
 * PaymentInstrument describes a stored card: token, scheme, brand and last four digits. Its
 * creation time and expiry month and year are kept as unparsed strings.
 */
namespace JalneNia.CommonClasses
{
    public class PaymentInstrument
    {
        public string CreatedAt { get; set; }
        public string CustomerCode { get; set; }
        public string BrandType { get; set; }
        public string BrandCategory { get; set; }
        public string Token { get; set; }
        public string Scheme { get; set; }
        public string Last4 { get; set; }
        public string ExpiryMonth { get; set; }
        public string ExpiryYear { get; set; }
    }
}
