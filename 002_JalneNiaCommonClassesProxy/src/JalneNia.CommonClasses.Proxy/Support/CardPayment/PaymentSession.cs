/*
 * PaymentSession pairs credentials with a session id, a session result and a save-card flag.
 */
namespace JalneNia.CommonClasses
{
    public class PaymentSession
    {
        public APIClient APIClient { get; set; }
        public string SessionID { get; set; }
        public string SessionResult { get; set; }
        public bool SaveCardForFuture { get; set; }
    }
}
