/*
 * Same booking bundle as SaveBookingUQContract plus a list of BookingSundry entries, all sent in
 * one request; OutputData returns the booking id.
 */
using System.Collections.Generic;
using SLib;
using SLib.WCF.DataProvider;
using ProtoBuf;
using SLib.TDSettings;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingWebContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public Booking Booking { get; set; }

        /// <summary>
        /// No member here has an initialiser, so any list that is never assigned stays null.
        /// </summary>
        [ProtoMember(2)]
        public TDList<BookingPoint> BookingPointList { get; set; }

        [ProtoMember(3)]
        public TDList<BookingPassenger> BookingPassengerList { get; set; }

        [ProtoMember(4)]
        public List<BookingRequest> BookingRequestList { get; set; }

        /// <summary>
        /// Tag 5 follows the four members shared with SaveBookingUQContract, which stop at tag 4.
        /// </summary>
        [ProtoMember(5)]
        public List<BookingSundry> BookingSundryList { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
