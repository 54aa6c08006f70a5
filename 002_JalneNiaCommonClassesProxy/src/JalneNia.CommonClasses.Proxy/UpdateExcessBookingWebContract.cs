/*
 * Sends a WebBookingModel under tag 1 for an excess-booking update. The reply returns a single
 * BookingId.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdateExcessBookingWebContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public WebBookingModel Booking { get; set; }
        

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingId { get; set; }
        }
    }
}
