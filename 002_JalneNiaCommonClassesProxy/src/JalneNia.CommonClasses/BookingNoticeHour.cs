/*
 * Serialized notice-hour settings for a port, vehicle type and user, giving availability plus the
 * hour values for new and modified bookings.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]

    public class BookingNoticeHour : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        [ProtoMember(3)]
        public bool IsAvailable { get; set; }

        [ProtoMember(4)]
        public int NewBookingHour { get; set; }

        [ProtoMember(5)]
        public int ModifyBookingHour { get; set; }

        [ProtoMember(6)]
        public long RefUser { get; set; }


        /// <summary>
        /// Only base.Merge does any copying. The cast throws InvalidCastException for any other
        /// type.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var original = (BookingNoticeHour)actualObject;
            base.Merge(actualObject);
        }

    }
}
