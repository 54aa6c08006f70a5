/*
 * Request and reply shapes for a client's bookings: the request carries an optional client
 * reference, optional from and to dates, a booking number and a client reference number. The
 * nested OutputData returns a list of Booking.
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
	public class GetClientBookingDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64? RefClient { get; set; }

		[ProtoMember(2)]
		public DateTime? FromDate { get; set; }

		[ProtoMember(3)]
		public DateTime? ToDate { get; set; }

		[ProtoMember(4)]
		public String BookingNumber { get; set; }

		/// <summary>
		/// Tag 5 is a string here but an Int64? in GetClientBookingDataContractUQ, so the two
		/// contracts are not interchangeable on the wire.
		/// </summary>
		[ProtoMember(5)]
		public String ClientRefNumber { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<Booking> BookingList { get; set; }
		}
	}

	#endregion Contracts
}
