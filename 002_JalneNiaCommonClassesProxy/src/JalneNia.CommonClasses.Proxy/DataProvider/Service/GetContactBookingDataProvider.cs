/*
 * Requests a contact's bookings. The request holds nullable client and contact references, a
 * nullable date range, and booking number and client reference strings. OutputData returns Booking
 * records in BookingList.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetContactBookingDataContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? RefClient { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable, so either can be left null, unlike the non-nullable
        /// dates in the history contract.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public DateTime? FromDate { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public DateTime? ToDate { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string BookingNumber { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string ClientRefNumber { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public long? RefContact { get; set; }

        /// <summary>
        /// Contract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Booking> BookingList { get; set; }
        }
    }
}
