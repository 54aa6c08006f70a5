/*
 * Request to offload a booking to a supplier, both given by id. The only data the reply adds is a
 * BookingId.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SetBookingOffloadContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId {get; set;}

        [ProtoMember(2)]
        public long SupplierId { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingId { get; set; }
        }
    }
}
