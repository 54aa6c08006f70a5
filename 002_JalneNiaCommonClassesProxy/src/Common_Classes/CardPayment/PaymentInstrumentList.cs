/*
 * PaymentInstrumentList wraps the list of stored cards in its lower-case paymentInstruments
 * property.
 */
using System.Collections.Generic;

namespace JalneNia.CommonClasses
{
    public class PaymentInstrumentList
    {
        public List<PaymentInstrument> paymentInstruments { get; set; }
    }
}
