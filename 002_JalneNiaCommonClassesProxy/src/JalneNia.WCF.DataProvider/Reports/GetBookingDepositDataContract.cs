/*
 * Defines the request and reply for one service exchange. The request carries a PortIds string, an
 * optional FromDate and ToDate, and an EventNumber string. The nested OutputData returns a list of
 * repBookingDeposit.
 */
using System;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetBookingDepositDataContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public string PortIds { get; set; }

		/// <summary>
		/// Both dates are nullable, so either end of the range can be left null.
		/// </summary>
		[ProtoMember(2)]
		public DateTime? FromDate { get; set; }

		[ProtoMember(3)]
		public DateTime? ToDate { get; set; }

		[ProtoMember(4)]
		public string EventNumber { get; set; }

		#endregion

		#region Output Data

		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<repBookingDeposit> BookingDepositList { get; set; }

		}
		
		#endregion
	}
}
