/*
 * Carries a booking id and a valet status reference as a long, not a flag as in
 * SaveBookingValetStatus; OutputData has no fields.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingValetStatusNew : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value arrives as 0.
        /// </summary>
        [ProtoMember(2)]
        public long refValetStatus { get; set; }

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
