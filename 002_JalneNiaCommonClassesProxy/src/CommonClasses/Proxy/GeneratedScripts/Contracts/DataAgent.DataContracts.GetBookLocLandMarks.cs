/*
 * Request and reply shapes for the points of one booking: the request names a booking id, and the
 * nested OutputData returns a list of BookingPoint.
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
	public class GetBookingPointListContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64 BookingId { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			/// <summary>
			/// Compare GetBookingPointContract, which takes a point id and returns one
			/// BookingPoint.
			/// </summary>
			[ProtoMember(1)]
			public List<BookingPoint> BookingPointList { get; set; }
		}
	}

	#endregion Contracts
}
