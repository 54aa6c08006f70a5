/*
 * Request and reply shapes for loading a whole booking: the request takes an optional booking id
 * and a booking number. The nested OutputData returns the Booking together with points, client,
 * passengers, requests, credit card, facilities, meeting points, booking sundries and client
 * sundries in ten tagged fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ProtoBuf;

using SLib;
using SLib.Rows;
using SLib.SQL;
using SLib.WCF.DataProvider;
using SLib.WCF.MessageObject;
using SLib.Services;

using JalneNia.CommonClasses;
using JalneNia.CommonClasses.Validation;
using JalneNia.CommonClasses.MappingContracts;

namespace JalneNia.WCF.DataProvider
{
	#region Contracts

	[DataContract]
	public class GetBookingUQContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64? BookingId { get; set; }

		[ProtoMember(2)]
		public String BookingNumber { get; set; }
		[ProtoContract]

		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Booking Booking { get; set; }
			[ProtoMember(2)]
			public List<BookingPoint> BookingPointList { get; set; }
			[ProtoMember(3)]
			public Client Client { get; set; }
			[ProtoMember(4)]
			public List<BookingPassenger> BookingPassengerList { get; set; }
			[ProtoMember(5)]
			public List<BookingRequest> BookingRequestList { get; set; }
			[ProtoMember(6)]
			public CreditCard CreditCard { get; set; }
			/// <summary>
			/// FacilityList uses TDList rather than List, unlike every other collection in this
			/// reply.
			/// </summary>
			[ProtoMember(7)]
			public TDList<Facility> FacilityList { get; set; }
			[ProtoMember(8)]
			public List<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }
			/// <summary>
			/// Booking sundries (tag 9) and client sundries (tag 10) travel as separate lists.
			/// </summary>
			[ProtoMember(9)]
			public List<BookingSundry> BookingSundryList { get; set; }
			[ProtoMember(10)]
			public List<ClientSundry> ClientSundryList { get; set; }
		}
	}

	#endregion Contracts
}
