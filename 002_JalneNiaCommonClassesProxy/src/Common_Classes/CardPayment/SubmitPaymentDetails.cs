/*
 * SubmitPaymentDetails pairs a redirect result string with the credentials, payment and card
 * holder it belongs to.
 */
namespace JalneNia.CommonClasses
{
    public class SubmitPaymentDetails
    {
        public string RedirectResult { get; set; }
        public APIClient APIClient { get; set; }
        public Payment Payment { get; set; }
        public CardHolderDetail CardHolderDetail { get; set; }
    }
}
