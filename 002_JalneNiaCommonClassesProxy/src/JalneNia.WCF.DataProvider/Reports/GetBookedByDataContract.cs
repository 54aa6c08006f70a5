/*
 * Defines the request and reply for one service exchange. The request carries a PortIds string and
 * a FromDate and ToDate range. The nested OutputData returns a list of repBookedBy.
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
	public class GetBookedByDataContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public string PortIds { get; set; }

		/// <summary>
		/// Both dates are non-nullable, so each is default(DateTime) when unset.
		/// </summary>
		[ProtoMember(2)]
		public DateTime FromDate { get; set; }

		[ProtoMember(3)]
		public DateTime ToDate { get; set; }
	
		#endregion

		#region Output Data

		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<repBookedBy> BookedByList { get; set; }

		}
		
		#endregion
	}
}
