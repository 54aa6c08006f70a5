/*
 * Sends one booking id and receives that single Booking, not a list, in the nested OutputData.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetDispatchBookingInfoDataContract : DataExchangeContract
    {
        /// <summary>
        /// This id is not nullable, so an unset id arrives as 0.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public Booking Booking { get; set; }

        }

        #endregion
    }
}
