/*
 * Defines the request and reply for one service exchange. The request carries an optional
 * ShowNilBalance flag, StatementDate and PortID plus a ClientIDs string. The nested OutputData
 * returns a list of repAgeTrialBalance.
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
	public class GetAgeTrialBalanceOIContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public bool? ShowNilBalance { get; set; }

		[ProtoMember(2)]
		public DateTime? StatementDate { get; set; }

		[ProtoMember(3)]
		public long? PortID { get; set; }

		/// <summary>
		/// ClientIDs is a single string rather than a list, so any set of ids must be packed into
		/// it by the caller.
		/// </summary>
		[ProtoMember(4)]
		public string ClientIDs { get; set; }
		#endregion

		#region Output Data

		[ProtoContract]
		public class OutputData : OutputDataA
		{
            [ProtoMember(1)]
            public List<repAgeTrialBalance> AgeTrialBalanceResultList { get; set; }

		}

		#endregion
	}
}
