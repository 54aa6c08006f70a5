/*
 * PaymentRequest carries the inputs for charging a card: credentials, token, customer and order
 * ids, a decimal amount with its currency, client IP and an idempotency key.
 */
namespace JalneNia.CommonClasses
{
    public class PaymentRequest
    {
        public APIClient APIClient { get; set; }
        public string Token { get; set; }
        public string CustomerCode { get; set; }
        public string OrderID { get; set; }
        public decimal AmountToCharge { get; set; }
        public string CurrencyCode { get; set; }
        public string ClientIP { get; set; }
        public string IdempotencyKey { get; set; }
        public CardTokenRequest CardTokenRequest { get; set; }
        public CardHolderDetail CardHolderDetail { get; set; }
    }
}
