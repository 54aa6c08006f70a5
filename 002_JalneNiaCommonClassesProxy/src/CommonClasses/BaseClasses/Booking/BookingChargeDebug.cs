/*
 * Protobuf-net record that ties a quote timestamp and a method name to a booking, by id and
 * booking number, under tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingChargeDebug : BaseClass
    {
        [ProtoMember(1)]
        public System.DateTime? QuoteDateTime { get; set; }

        [ProtoMember(2)]
        public string Method { get; set; }

        [ProtoMember(3)]
        public long? RefBooking { get; set; }

        [ProtoMember(4)]
        public string BookingNumber { get; set; }
    }
}
