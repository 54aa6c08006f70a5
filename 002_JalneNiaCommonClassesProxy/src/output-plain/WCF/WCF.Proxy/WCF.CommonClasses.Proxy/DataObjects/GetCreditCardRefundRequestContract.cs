/*
 * Sends a booking id and receives a single CreditCardRefundRequest, not a list, in the nested
 * OutputData.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCreditCardRefundRequestContract : DataExchangeContract
    {
        /// <summary>
        /// This id is not nullable, so an unset id reaches the service as 0.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public CreditCardRefundRequest CreditCardRefundRequest { get; set; }
        }

        #endregion
    }
}
