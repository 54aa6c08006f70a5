/*
 * Looks up an online booking by number plus a first and last name, all sent as strings. It returns
 * the booking together with its points, client, passengers, requests, credit card, facilities,
 * meeting points and two sundry lists in a single OutputData.
 */
using SLib;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOnlineBookingContract : DataExchangeContract
    {
        /// <summary>
        /// All three strings are reference types, so any left null is not written and arrives as
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public string BookingNumber { get; set; }
        [ProtoMember(2)]
        public string FirstName { get; set; }
        [ProtoMember(3)]
        public string LastName { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public Booking Booking { get; set; }
            /// <summary>
            /// The collections under tags 2, 4, 7 and 8 are declared as TDList and the rest as
            /// List. Changing a declared type changes what each side deserializes into.
            /// </summary>
            [ProtoMember(2)]
            public TDList<BookingPoint> BookingPointList { get; set; }
            [ProtoMember(3)]
            public Client Client { get; set; }
            [ProtoMember(4)]
            public TDList<BookingPassenger> BookingPassengerList { get; set; }
            [ProtoMember(5)]
            public List<BookingRequest> BookingRequestList { get; set; }
            [ProtoMember(6)]
            public CreditCard CreditCard { get; set; }
            [ProtoMember(7)]
            public TDList<Facility> FacilityList { get; set; }
            [ProtoMember(8)]
            public TDList<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }
            [ProtoMember(9)]
            public List<BookingSundry> BookingSundryList { get; set; }
            [ProtoMember(10)]
            public List<ClientSundry> ClientSundryList { get; set; }
        }
    }
}
