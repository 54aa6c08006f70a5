/*
 * Stores one numbered pickup time for a booking.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    

    [ProtoContract]

    public class BookingPickupTimes : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBooking { get; set; }

        [ProtoMember(2)]
        public DateTime? PickupTime { get; set; }

        [ProtoMember(3)]
        public int SlotNo { get; set; }

        /// <summary>
        /// Runs base.Merge first, then copies RefBooking, PickupTime and SlotNo from the given
        /// object. Any other type throws InvalidCastException.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            base.Merge(actualObject);
            var original = (BookingPickupTimes)actualObject;
            this.RefBooking = original.RefBooking;
            this.PickupTime = original.PickupTime;
            this.SlotNo = original.SlotNo;
        }

    }
}
