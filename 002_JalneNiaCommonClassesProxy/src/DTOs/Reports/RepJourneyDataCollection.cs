/*
 * Holds one journey record for a reporting export, serialized by protobuf-net through tags 1 to
 * 24. It covers booking, request, pick-up and drop-off times, addresses and coordinates, and the
 * supplier, vehicle and chauffeur details. Every time and coordinate is nullable, so a row can
 * leave out any of them, and protobuf-net does not write a null member.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class RepJourneyDataCollection : BaseClass
	{
		#region Constructors

		public RepJourneyDataCollection(): base()
		{
		}

		#endregion

		#region Properties

		[ProtoMember(1)]
		public string JourneyId { get; set; }

		[ProtoMember(2)]
		public Nullable<DateTime> BookingDatetime { get; set; }

		[ProtoMember(3)]
		public Nullable<DateTime> RequestedDatetime { get; set; }

		[ProtoMember(4)]
		public string PTDAuthNumber { get; set; }

		[ProtoMember(5)]
		public string PTVPlate { get; set; }

		[ProtoMember(6)]
		public Nullable<DateTime> PickUpDatetime { get; set; }

		[ProtoMember(7)]
		public string PickUpStreet { get; set; }

		[ProtoMember(8)]
		public string PickUpSuburb { get; set; }

		[ProtoMember(9)]
		public string PickUpPostcode { get; set; }

		/// <summary>
		/// Latitude and longitude are separate nullable doubles, so one can be present without the
		/// other. Any code that plots a point has to check both.
		/// </summary>
		[ProtoMember(10)]
		public Nullable<Double> PickUpLatitude { get; set; }

		[ProtoMember(11)]
		public Nullable<Double> PickUpLongitude { get; set; }

		[ProtoMember(12)]
		public Nullable<DateTime> DropOffDatetime { get; set; }

		[ProtoMember(13)]
		public string DropOffStreet { get; set; }

		[ProtoMember(14)]
		public string DropOffSuburb { get; set; }

		[ProtoMember(15)]
		public string DropOffPostcode { get; set; }

		[ProtoMember(16)]
		public Nullable<Double> DropOffLatitude { get; set; }

		[ProtoMember(17)]
		public Nullable<Double> DropOffLongitude { get; set; }

		/// <summary>
		/// Unlike the nullable times and coordinates, this count is a plain int. It reads zero when
		/// the producer never set it.
		/// </summary>
		[ProtoMember(18)]
		public int NumberOfPassengersInWheelchairs { get; set; }

		[ProtoMember(19)]
		public string Supplier { get; set; }

		[ProtoMember(20)]
		public string SupplierConfirmationNo { get; set; }

		[ProtoMember(21)]
		public string Vehicle { get; set; }

		[ProtoMember(22)]
		public string Chauffeur { get; set; }

		[ProtoMember(23)]
		public string OffloadChauffeur { get; set; }

		[ProtoMember(24)]
		public string OffloadRego { get; set; }

		#endregion


	}
}
