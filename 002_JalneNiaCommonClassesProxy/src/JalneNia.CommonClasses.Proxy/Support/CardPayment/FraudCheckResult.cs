/*
 * FraudCheckResult holds a provider reference, an integer score and the provider's message.
 */
namespace JalneNia.CommonClasses
{
    public class FraudCheckResult
    {
        public string ProviderReferenceNumber { get; set; }
        public int Score { get; set; }
        public string ProviderResponseMessage { get; set; }
    }
}
