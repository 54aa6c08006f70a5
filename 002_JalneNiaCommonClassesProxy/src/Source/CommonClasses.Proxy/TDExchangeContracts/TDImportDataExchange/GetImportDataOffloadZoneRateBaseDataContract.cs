/*
 * Requests import base data for offload zone rates, given an optional port Id and state reference.
 * The reply returns OffloadZoneBase, OffloadZone, OffloadZoneRateSet and OffloadZoneRateKey lists
 * under tags 1 to 4.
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
	/// Auto Generated. GetImportDataOffloadZoneRateBaseDataClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetImportDataOffloadZoneRateBaseDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64? PortId { get; set; }
		
		[ProtoMember(2)]
		public Int64? RefState { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// The lists have no initializer, so any list the reply leaves out stays null.
			/// </summary>
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.OffloadZoneBase> OffloadZoneBaseList { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.OffloadZone> OffloadZoneList { get; set; }
			
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.OffloadZoneRateSet> OffloadZoneRateSetList { get; set; }
			
			[ProtoMember(4)]
			public List<JalneNia.CommonClasses.OffloadZoneRateKey> OffloadZoneRateKeyList { get; set; }
		}
	}
}
