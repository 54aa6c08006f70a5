/*
 * Carries a Booking and its BookingRequest list, a smaller set than SaveBookingContract sends, and
 * the reply returns the booking id.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingCyvarelOutboundContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public Booking Booking { get; set; }
        /// <summary>
        /// Only the request list travels here, because points, passengers and sundries have no
        /// members in this contract.
        /// </summary>
        [ProtoMember(2)]
        public List<BookingRequest> BookingRequestList { get; set; }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingId { get; set; }
        }    
    }
}
