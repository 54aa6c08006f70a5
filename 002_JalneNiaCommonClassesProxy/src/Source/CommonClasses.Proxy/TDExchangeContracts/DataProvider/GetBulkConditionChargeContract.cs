/*
 * Fetches condition-charge data in bulk for one ChargeMentinanceFilterUserObject filter. The reply
 * carries ConditionCharge, Suburb and ConditionChargeSet lists under tags 1 to 3.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. GetBulkConditionChargeClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetBulkConditionChargeContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.ChargeMentinanceFilterUserObject FilterObject { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// The lists have no initializer, so each stays null until something assigns it.
			/// </summary>
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.ConditionCharge> ConditionChargeList { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.Suburb> SuburbList { get; set; }
			
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.ConditionChargeSet> ConditionChargeSetList { get; set; }
		}
	}
}
