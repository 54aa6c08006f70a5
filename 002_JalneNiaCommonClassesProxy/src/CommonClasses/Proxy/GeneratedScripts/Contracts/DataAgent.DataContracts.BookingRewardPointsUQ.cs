/*
 * Request and reply shapes for booking reward points: the request carries payment types as one
 * string, an optional month date, an optional IsDomestic value and a points-per-dollar rate. The
 * nested OutputData returns a list of BookingRewardPoints.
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
	public class GetBookingRewardPointDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public String PaymentTypes { get; set; }

		[ProtoMember(2)]
		public DateTime? MonthDate { get; set; }

		/// <summary>
		/// IsDomestic is an Int32? rather than a bool, so it can be null, zero or any other
		/// integer.
		/// </summary>
		[ProtoMember(3)]
		public Int32? IsDomestic { get; set; }

		[ProtoMember(4)]
		public Int32 RewardPointsPerDollar { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<BookingRewardPoints> BookingRewardPointList { get; set; }
		}
	}

	#endregion Contracts
}
