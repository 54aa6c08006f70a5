/*
 * Payment holds a gateway payment record. The amount, the status, the creation time and the
 * gateway response codes and messages are all kept as strings. Action is typed as object, so its
 * shape is not fixed here. FraudCheckType and FraudCheckResult carry the fraud screening outcome.
 */
using System;

namespace JalneNia.CommonClasses
{
    public class Payment
    {
        public bool IsInitAut { get; set; }
        public string CreatedAt { get; set; }
        public string MerchantCode { get; set; }
        public string CustomerCode { get; set; }
        public string Token { get; set; }
        public object Action { get; set; }
        public string RedirectUrl { get; set; }
        public string Ip { get; set; }
        public string Amount { get; set; }
        public string CurrencyCode { get; set; }
        public string Status { get; set; }
        public string OrderId { get; set; }
        public string BankTransactionId { get; set; }
        public string GatewayResponseCode { get; set; }
        public string GatewayResponseMessage { get; set; }
        public string ErrorCode { get; set; }
        public string FraudCheckType{ get; set; }
        public FraudCheckResult FraudCheckResult { get; set; }
    }
}
