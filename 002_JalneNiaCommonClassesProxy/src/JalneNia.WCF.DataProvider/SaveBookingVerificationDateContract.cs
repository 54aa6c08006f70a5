/*
 * Sends a booking id and a verification date for it; OutputData adds nothing to the reply.
 */
using System;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingVerificationDateContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so a caller that never sets it sends DateTime.MinValue.
        /// </summary>
        [ProtoMember(2)]
        public DateTime VerificationDate { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
