/*
 * Protobuf-net link between a booking event and a request, held by their ids. Assigning Request
 * stores it and copies its Id into RefRequest; null or Id-less input throws NullReferenceException
 * and changes nothing.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class BookingEventRequest : BaseClass
	{
		[ProtoMember(1)]
		public long? RefBookingEvent { get; set; }
		
		[ProtoMember(2)]
		public long? RefRequest { get; set; }
		
		private Request m_Request;
		public Request Request
		{
			get
			{
				return m_Request;
			}
			set
			{
				if (value == null)
				{
					throw new NullReferenceException("BookingEvent Request must have non-empty Request.");
				}
				if (!value.Id.HasValue) { throw new NullReferenceException("Request has no Id."); }
				m_Request = value;
				RefRequest = value.Id.Value;
			}
		}
	}
}
