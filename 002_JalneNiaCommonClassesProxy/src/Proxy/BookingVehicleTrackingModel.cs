/*
 * Holds a booking's port, client, status and number for tracking, with non-nullable ids that read
 * as 0 when unset. MessageSent is an int, so it holds a number rather than only true or false.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class BookingVehicleTrackingModel : BaseClass
    {
        [ProtoBuf.ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long RefClient { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long RefBookingStatus { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string BookingNumber { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public int MessageSent { get; set; }
    }
}
