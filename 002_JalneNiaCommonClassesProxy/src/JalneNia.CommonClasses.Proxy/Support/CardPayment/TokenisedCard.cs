/*
 * TokenisedCard combines a card token's gateway fields with the requests and the payment it
 * relates to. AddToken copies the card identity fields from another instance. AddPaymentRequest
 * takes the token and builds a new UIComponentRequest from a PaymentRequest. PAN, ExpiryDate and
 * CardType are display values derived on each read.
 */
using System;

namespace JalneNia.CommonClasses
{
    public class TokenisedCard
    {
        public UIComponentRequest UIComponentRequest { get; set; }
        public CardHolderDetail CardHolderDetail { get; set; }
        public Payment Payment { get; set; }
        public CardTokenRequest CardTokenRequest { get; set; }
        public string SessionResult { get; set;}
        public string SessionID { get; set;}
        public object Action { get; set; }
        public string RedirectUrl { get; set; }
        public string IdempotencyKey { get; set; }
        public string MerchantCode { get; set; }
        public string Token { get; set; }
        public string CreatedAt { get; set; }
        public string Scheme { get; set; }
        public string Bin { get; set; }
        public string Last4 { get; set; }
        public string ExpiryMonth { get; set; }
        public string ExpiryYear { get; set; }
        public string CustomerCode { get; set; }
        public string BrandType { get; set; }
        public string BrandCategory { get; set; }
        public string MerchantReference { get; set; }
        public bool SaveCardForFuture { get; set; }
        public bool Deleted { get; set; }


        //Misc Feilds
        public bool IsNew { get; set; }
        /// <summary>
        /// The Bin is padded right to 12 characters with 'X', and Last4 is padded left to 4. A Bin
        /// of "123456" with a Last4 of "4321" gives "123456XXXXXX4321", and no Bin gives
        /// "XXXXXXXXXXXX4321". Longer values are not truncated.
        /// </summary>
        public string PAN{ get {  return (string.IsNullOrEmpty(this.Bin) ? "" : this.Bin).PadRight(12, 'X') + (string.IsNullOrEmpty(this.Last4) ? "" : this.Last4).PadLeft(4, 'X'); } }
        /// <summary>
        /// When both parts are null, the result is just "/".
        /// </summary>
        public string ExpiryDate { get { return this.ExpiryMonth + "/" + this.ExpiryYear; } }
        public string CardType { get { return this.Scheme; } }
        public APIClient APIClient { get; set; }
        /// <summary>
        /// This token is internal, so it is reachable only inside this assembly.
        /// </summary>
        internal WebAPIToken WebAPIToken { get; set; }


        /// <summary>
        /// Only these eight fields are copied. CustomerCode, BrandType, BrandCategory and the other
        /// fields keep their current values.
        /// </summary>
        internal void AddToken(TokenisedCard tokenisedCard)
        {
            this.MerchantCode = tokenisedCard.MerchantCode;
            this.Token = tokenisedCard.Token;
            this.CreatedAt = tokenisedCard.CreatedAt;
            this.Scheme = tokenisedCard.Scheme;
            this.Bin = tokenisedCard.Bin;
            this.Last4 = tokenisedCard.Last4;
            this.ExpiryMonth = tokenisedCard.ExpiryMonth;
            this.ExpiryYear = tokenisedCard.ExpiryYear;
        }

        /// <summary>
        /// Any existing UIComponentRequest is replaced. The new one gets no APIClient, MerchantCode
        /// or IdempotencyKey, including the key the PaymentRequest carries.
        /// </summary>
        internal void AddPaymentRequest(PaymentRequest paymentRequest)
        {
            this.Token = paymentRequest.Token;
            this.UIComponentRequest = new UIComponentRequest()
            {
                CustomerCode = paymentRequest.CustomerCode,
                AmountToCharge = paymentRequest.AmountToCharge,
                CurrencyCode = paymentRequest.CurrencyCode,
                ClientIP = paymentRequest.ClientIP,
                OrderID = paymentRequest.OrderID,
            };
        }
    }
}
