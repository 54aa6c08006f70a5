/*
 * Fetches person charge rates in bulk for one ChargeMentinanceFilterUserObject filter. The reply
 * returns PersonChargeRate and PersonChargeSet lists.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetBulkPersonChargeRateClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetBulkPersonChargeRateContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.ChargeMentinanceFilterUserObject FilterObject { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.PersonChargeRate> PersonChargeRateList { get; set; }
			
			/// <summary>
			/// Tag 3 follows tag 1 with no tag 2, and both peers must agree on these numbers.
			/// </summary>
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.PersonChargeSet> PersonChargeSetList { get; set; }
		}
	}
}
