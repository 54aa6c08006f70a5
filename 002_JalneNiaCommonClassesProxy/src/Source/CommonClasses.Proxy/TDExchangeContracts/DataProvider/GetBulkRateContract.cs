/*
 * Fetches rates in bulk for one ChargeMentinanceFilterUserObject filter sent under tag 1. The
 * reply returns a Rate list and a RateSet list under tags 1 and 2, each null unless set.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetBulkRateClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetBulkRateContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.ChargeMentinanceFilterUserObject FilterObject { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.Rate> RateList { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.RateSet> RateSetList { get; set; }
		}
	}
}
