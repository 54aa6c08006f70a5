/*
 * Records a credit card response against a booking, with a transaction status enum and an optional
 * response reference, and the reply returns a booking credit card response id.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingCreditCardResponseContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingID { get; set; }

        [ProtoMember(2)]
        public CreditCardTransactionStatusEnum CCStatus { get; set; }

        /// <summary>
        /// This is nullable, so the request can leave the reference out entirely.
        /// </summary>
        [ProtoMember(3)]
        public long? RefCreditCardResponse { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingCCResponseId { get; set; }
        }
    }
}
