/*
 * Sends a booking number, crew id, surname, flight number and accounts group as text together with
 * a client reference, and receives Booking records in the nested OutputData.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCrewBookingDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string BookingNumber { get; set; }

        [ProtoMember(2)]
        public string CrewID { get; set; }

        [ProtoMember(3)]
        public string SurName { get; set; }

        [ProtoMember(4)]
        public string FlightNumber { get; set; }

        [ProtoMember(5)]
        public string AccountsGroup { get; set; }

        /// <summary>
        /// RefClient is a plain long, unlike the nullable client references elsewhere, so it always
        /// has a value and is 0 when unset.
        /// </summary>
        [ProtoMember(6)]
        public long RefClient { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Booking> BookingList { get; set; }

        }

        #endregion
    }
}
