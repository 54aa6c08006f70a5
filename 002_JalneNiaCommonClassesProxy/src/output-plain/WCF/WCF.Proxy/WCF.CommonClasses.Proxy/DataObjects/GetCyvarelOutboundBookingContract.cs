/*
 * Sends one booking id and gets back, in a single reply, the Booking itself, its Client and
 * separate lists of booking points, passengers, requests, facilities, meeting points and sundries.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using SLib;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCyvarelOutboundBookingContract : DataExchangeContract
    {
        /// <summary>
        /// This id is not nullable, so the service sees 0 when it is not set.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public Booking Booking { get; set; }

            /// <summary>
            /// Tags 1 to 8 are already taken in OutputData, so any added member needs a new number
            /// such as 9. TDList and List members are mixed here, and TDList comes from the SLib
            /// import.
            /// </summary>
            [ProtoMember(2)]
            public TDList<BookingPoint> BookingPointList { get; set; }

            [ProtoMember(3)]
            public Client Client { get; set; }

            [ProtoMember(4)]
            public TDList<BookingPassenger> BookingPassengerList { get; set; }

            /// <summary>
            /// Gets or sets the booking request list.
            /// </summary>
            /// <value>The booking request list.</value>
            [ProtoMember(5)]
            public List<BookingRequest> BookingRequestList { get; set; }

            [ProtoMember(6)]
            public TDList<Facility> FacilityList { get; set; }

            [ProtoMember(7)]
            public TDList<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }

            /// <summary>
            /// Gets or sets the booking sundry list.
            /// </summary>
            /// <value>The booking sundry list.</value>
            [ProtoMember(8)]
            public List<BookingSundry> BookingSundryList { get; set; }

        }

        #endregion

    }
}
