/*
 * Records a move from one booking status id to another, plus a manual flag, serialized by
 * protobuf. The two BookingStatus object properties are not serialized, and Merge does not copy
 * them.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingStatusTransition : BaseClass
    {
        #region Properties

        [ProtoMember(1)]
        public long RefBookingStatusFrom { get; set; }
        [ProtoMember(2)]
        public long RefBookingStatusTo { get; set; }
        [ProtoMember(3)]
        public bool IsManualPDT { get; set; }
        public BookingStatus BookingStatusFrom { get; set; }

        public BookingStatus BookingStatusTo { get; set; }

        #endregion
        public override string ToString()
        {
            // Null status objects format as empty text, so a transition whose objects are unset
            // prints " -> ".
            return string.Format("{0} -> {1}", BookingStatusFrom, BookingStatusTo);
        }


        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BookingStatusTransition)actualObject;
            this.RefBookingStatusFrom = objectToMerge.RefBookingStatusFrom;
            this.RefBookingStatusTo = objectToMerge.RefBookingStatusTo;
            this.IsManualPDT = objectToMerge.IsManualPDT;
            base.Merge(actualObject);
        }
        #endregion
    }
}
