/*
 * Fetches zone rate data in bulk for one ChargeMentinanceFilterUserObject filter. The reply
 * returns Zone, ZoneBase, ZoneRateSet and ZoneRate lists.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetBulkZoneRateClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetBulkZoneRateContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.ChargeMentinanceFilterUserObject FilterObject { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.Zone> ZoneList { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.ZoneBase> ZoneBaseList { get; set; }
			
			/// <summary>
			/// Tags jump from 2 to 4 with no tag 3. Keep each number tied to its list, because the
			/// wire format matches fields by tag.
			/// </summary>
			[ProtoMember(4)]
			public List<JalneNia.CommonClasses.ZoneRateSet> ZoneRateSetList { get; set; }
			
			[ProtoMember(5)]
			public List<JalneNia.CommonClasses.ZoneRate> ZoneRateList { get; set; }
		}
	}
}
