/*
 * Fetches offload zone rate data in bulk for one ChargeMentinanceFilterUserObject filter. The
 * reply returns OffloadZone, OffloadZoneRate and OffloadZoneRateSet lists.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetBulkOffloadZoneRateClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetBulkOffloadZoneRateContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.ChargeMentinanceFilterUserObject FilterObject { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// Reply tags run from 2 to 4 with no tag 1. Tags identify fields on the wire, so
			/// renumbering would break agreement with the other side.
			/// </summary>
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.OffloadZone> OffloadZoneList { get; set; }
			
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.OffloadZoneRate> OffloadZoneRateList { get; set; }
			
			[ProtoMember(4)]
			public List<JalneNia.CommonClasses.OffloadZoneRateSet> OffloadZoneRateSetList { get; set; }
		}
	}
}
