/*
 * Fetches offload condition-charge data in bulk for one ChargeMentinanceFilterUserObject filter.
 * The reply holds OffloadConditionCharge, Suburb and OffloadConditionChargeSet lists under tags 1
 * to 3.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetBulkOffloadConditionChargeClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetBulkOffloadConditionChargeContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.ChargeMentinanceFilterUserObject FilterObject { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// None of the lists has an initializer, so each stays null until something assigns it.
			/// </summary>
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.OffloadConditionCharge> OffloadConditionChargeList { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.Suburb> SuburbList { get; set; }
			
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.OffloadConditionChargeSet> OffloadConditionChargeSetList { get; set; }
		}
	}
}
