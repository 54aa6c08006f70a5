/*
 * APIClient holds the payment-gateway client credentials and merchant settings that travel inside
 * the card-payment request objects. It has no logic and no serialization attributes, and
 * Certificate holds raw bytes.
 */
namespace JalneNia.CommonClasses
{
    public class APIClient
    {
        public string ClientId { get; set; }
        public string MerchantCode { get; set; }
        public string ClientSecret { get; set; }
        public string GrantType { get; set; }
        public string Audience { get; set; }
        public string Scope { get; set; }
        public string MerchantAccount { get; set; }
        public string ClientKey { get; set; }
        public string PublicKey { get; set; }
        public byte[] Certificate { get; set; }
        public string APIKey { get; set; }
        public string StoreReference { get; set; }
    }
}
