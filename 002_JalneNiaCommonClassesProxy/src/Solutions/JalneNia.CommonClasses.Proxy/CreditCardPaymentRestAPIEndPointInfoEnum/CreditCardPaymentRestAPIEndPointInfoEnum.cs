namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains endpoint param names for rest API integration.
    /// </summary>
    public enum CreditCardPaymentRestAPIEndPointInfoEnum
    {
        /// <summary>
        /// Used to get component from gateway.
        /// </summary>
        GetUIComponent = 0,

        /// <summary>
        /// The endpoint which used in componetn for pay and register.
        /// </summary>
        PayAndRegister = 1,

        /// <summary>
        /// To register card without payment.
        /// </summary>
        RegisterCard = 2,

        /// <summary>
        /// To create CIT payment.
        /// </summary>
        CreatePayment = 3,

        /// <summary>
        /// To create refund payment.
        /// </summary>
        RefundPayment = 4,

        /// <summary>
        /// To get a list of registered credit cards from a customer's VAULT.
        /// </summary>
        RegisteredCardList = 5,

        /// <summary>
        /// To create an initial authorisation transaction for a specified amount for a new credit card
        /// or existing card in a customer's VAULT.
        /// </summary>
        CreateInitialAuth = 6,

        /// <summary>
        /// To increase an initial authorisation transaction, prepares the account for future payments.
        /// </summary>
        IncreaseInitialAuth = 7,

        /// <summary>
        /// To cancel an previously prepared account.
        /// </summary>
        CancelInitialAuth = 8,

        /// <summary>
        /// To capture a payment against a previously prepared account.
        /// </summary>
        CaptureInitialAuth = 9,

        /// <summary>
        /// To delete specific credit card from vault.
        /// </summary>
        DeleteInstrument = 10,

        /// <summary>
        /// To get token .
        /// </summary>
        RetriveToken = 11,

        /// <summary>
        /// To get payment  details..
        /// </summary>
        PaymentDetails = 12,

        /// <summary>
        /// To check and process tokenize payment.
        /// </summary>
        TokeniseAndPay = 13,

        /// <summary>
        /// To check and process payment via token and CVV.
        /// </summary>
        PayViaTokenAndCVV = 14
    }
}
