/*
 * Booking event record sent with protobuf-net, carrying twenty numbered scalar fields alongside
 * in-memory object links and child lists. Setting Port, BookingEventType or Client stores the
 * object and copies its Id into the matching Ref field, so the serialized ids follow the linked
 * objects. The link runs one way: writing a Ref field directly leaves the object property as it
 * was. The request, booking, custom property and notes lists start empty rather than null and
 * carry no ProtoMember tag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class BookingEvent : BaseClass
	{
		[ProtoMember(1)]
		public long? RefPort { get; set; }
		[ProtoMember(2)]
		public long? RefBookingEventType { get; set; }
		[ProtoMember(3)]
		public long? RefClient { get; set; }
		[ProtoMember(4)]
		public long? RefSuburb { get; set; }
		[ProtoMember(5)]
		public long? RefUser { get; set; }
		[ProtoMember(6)]
		public string EventNumber { get; set; }
		[ProtoMember(7)]
		public DateTime? EventDateTime { get; set; }
		[ProtoMember(8)]
		public string AddressLine { get; set; }
		[ProtoMember(9)]
		public string AddressDescription { get; set; }
		[ProtoMember(10)]
		public string SpecialInstructions { get; set; }
		[ProtoMember(11)]
		public string ClientReferenceNo { get; set; }
		[ProtoMember(12)]
		public string ContactRequester { get; set; }
		[ProtoMember(13)]
		public string ContactRequesterPhone { get; set; }
		[ProtoMember(14)]
		public string ContactRequesterEmail { get; set; }
		[ProtoMember(15)]
		public string CancelReason { get; set; }
		[ProtoMember(16)]
		public string CancelUser { get; set; }
		[ProtoMember(17)]
		public string CancelNumber { get; set; }
		[ProtoMember(18)]
		public long? RefBookingStatus { get; set; }
		[ProtoMember(19)]
		public string EventName { get; set; }
		[ProtoMember(20)]
		public decimal? TotalQuotedPrice { get; set; }
		
		private Port m_Port;
		public Port Port
		{
			get
			{
				return m_Port;
			}
			set
			{
				// Null, or a Port without an Id, throws before anything is stored, so m_Port and
				// RefPort keep their old values; a Port with Id 7 sets RefPort to 7.
				if (value == null)
				{
					throw new NullReferenceException("Booking must have non-empty Port.");
				}
				if (!value.Id.HasValue) { throw new NullReferenceException("Port has no Id."); }
				m_Port = value;
				RefPort = value.Id.Value;
			}
		}
		
		
		/// <summary>
		/// Starts as an empty list so callers can add requests without a null check; the setter
		/// stores whatever list it is given.
		/// </summary>
		private List<BookingEventRequest> m_RequestList = new List<BookingEventRequest>();
		public List<BookingEventRequest> RequestList
		{
			get
			{
				return m_RequestList;
			}
			set
			{
				m_RequestList = value;
			}
		}
		
		private BookingEventType m_BookingEventType;
		public BookingEventType BookingEventType
		{
			get
			{
				return m_BookingEventType;
			}
			set
			{
				// Same guard as Port: the object and RefBookingEventType change together, and only
				// once the Id is known.
				if (value == null)
				{
					throw new NullReferenceException("BookingEvent must have non-empty BookingEvent Type.");
				}
				if (!value.Id.HasValue) { throw new NullReferenceException("BookingEvent Type has no Id."); }
				m_BookingEventType = value;
				RefBookingEventType = value.Id.Value;
			}
		}
		
		private Client m_Client;
		public Client Client
		{
			get
			{
				return m_Client;
			}
			set
			{				
				// The object is stored first, and then its Id is read into RefClient.
				m_Client = value;
				RefClient = m_Client.Id.Value;
			}
		}
		
		private TDList<Booking> m_BookingList= new TDList<Booking>();
		public TDList<Booking> BookingList
		{
			get
			{
				return m_BookingList;
			}
			set
			{
				m_BookingList = value;
			}
		}
		
		private TDList<CustomPropertyValue> m_CustomPropertyValueList = new TDList<CustomPropertyValue>();
		public TDList<CustomPropertyValue> CustomPropertyValueList
		{
			get
			{
				return m_CustomPropertyValueList;
			}
			set
			{
				m_CustomPropertyValueList = value;
			}
		}
		
		private TDList<BookingEventNotes> m_BookingEventNotesList = new TDList<BookingEventNotes>();
		public TDList<BookingEventNotes> BookingEventNotesList
		{
			get
			{
				return m_BookingEventNotesList;
			}
			set
			{
				m_BookingEventNotesList = value;
			}
		}
	}
}
