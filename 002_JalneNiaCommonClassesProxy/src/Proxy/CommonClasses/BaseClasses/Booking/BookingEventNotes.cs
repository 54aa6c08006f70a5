/*
 * Protobuf-net note tied to a booking event by id; Merge copies RefBookingEvent from the given
 * notes object and then calls the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class BookingEventNotes : BaseClass
	{
		[ProtoMember(1)]
		public long? RefBookingEvent{ get; set; }
		[ProtoMember(2)]
		public string UserName{ get; set; }

		public override void Merge(BaseClass actualObject)
		{
			BookingEventNotes o = (BookingEventNotes)actualObject;
			this.RefBookingEvent = o.RefBookingEvent;
			base.Merge(actualObject);
		}
	}
}
