/*
 * Sends a list of Booking objects for an overview update, but the reply holds only one BookingId,
 * not one per booking.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdateOverviewBookingContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public List<Booking> BookingList { get; set; }
        

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingId { get; set; }
        }
    }
}
