/*
 * CardTokenRequest bundles the inputs for a card tokenisation call: client credentials, card
 * holder, UI component request and order and customer codes. The card data can come as plain
 * integer expiry fields or as encrypted strings, with IsCardEncrypted alongside and SaveForFuture
 * marking whether the card should be kept.
 */
namespace JalneNia.CommonClasses
{
    public class CardTokenRequest
    {
        public APIClient APIClient { get; set; }
        public CardHolderDetail CardHolderDetail { get; set; }
        public UIComponentRequest UIComponentRequest { get; set; }
        public string Instrument { get; set; }
        public string CVV { get; set; }
        public int ExpiryMonth { get; set; }
        public int ExpiryYear { get; set; }
        public string EncryptedExpiryMonth { get; set; }
        public string EncryptedExpiryYear { get; set; }
        public string Scheme { get; set; }
        public bool SaveForFuture { get; set; }
        public string CustomerCode { get; set; }
        public bool IsCardEncrypted { get; set; }
        public string OrderId { get; set; }
    }
}
