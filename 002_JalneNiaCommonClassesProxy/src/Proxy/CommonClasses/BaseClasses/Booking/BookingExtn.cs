/*
 * Protobuf-net extension record holding a booking id and an email-notification flag. Merge runs
 * the base merge first, then copies both fields from the given BookingExtn.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class BookingExtn : BaseClass
	{
		[ProtoMember(1)]
		public long? RefBooking { get; set; }
		
		[ProtoMember(2)]
		public bool BookerEmailNotification { get; set; }
		
		public override void Merge(BaseClass actualObject)
		{
			base.Merge(actualObject);
			BookingExtn o = (BookingExtn)actualObject;
			this.RefBooking = o.RefBooking;
			this.BookerEmailNotification = o.BookerEmailNotification;
		}
	}
}
