/*
 * PaymentInstrumentListRequest carries the credentials, customer code, client IP and token used to
 * ask for a customer's stored cards.
 */
namespace JalneNia.CommonClasses
{
    public class PaymentInstrumentListRequest
    {
        public APIClient APIClient { get; set; }
        public string CustomerCode { get; set; }
        public string ClientIP { get; set; }
        public string Token { get; set; }
    }
}
