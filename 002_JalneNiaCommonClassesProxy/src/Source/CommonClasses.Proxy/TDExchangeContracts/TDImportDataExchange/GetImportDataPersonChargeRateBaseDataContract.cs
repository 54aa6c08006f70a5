/*
 * Requests import base data for person charge rates, given an optional port Id and state
 * reference. The reply returns PersonChargeKey and PersonChargeSet lists.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetImportDataPersonChargeRateBaseDataClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetImportDataPersonChargeRateBaseDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64? PortId { get; set; }
		
		[ProtoMember(2)]
		public Int64? RefState { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.PersonChargeKey> PersonChargeKeyList { get; set; }
			
			/// <summary>
			/// Tag 3 follows with no tag 2, and both sides must keep these numbers.
			/// </summary>
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.PersonChargeSet> PersonChargeSetList { get; set; }
		}
	}
}
