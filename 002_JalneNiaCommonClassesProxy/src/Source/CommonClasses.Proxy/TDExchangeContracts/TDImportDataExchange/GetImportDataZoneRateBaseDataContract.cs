/*
 * Requests import base data for zone rates, given an optional port Id and state reference. The
 * reply returns Zone, ZoneBase, ZoneRateKey and ZoneRateSet lists under tags 1 to 4.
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
	/// Auto Generated. GetImportDataZoneRateBaseDataClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class GetImportDataZoneRateBaseDataContract : DataExchangeContract
	{
		/// <summary>
		/// Both request values are nullable, so either may be left unset in the request.
		/// </summary>
		[ProtoMember(1)]
		public Int64? PortId { get; set; }
		
		[ProtoMember(2)]
		public Int64? RefState { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.Zone> ZoneList { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.ZoneBase> ZoneBaseList { get; set; }
			
			[ProtoMember(3)]
			public List<JalneNia.CommonClasses.ZoneRateKey> ZoneRateKeyList { get; set; }
			
			[ProtoMember(4)]
			public List<JalneNia.CommonClasses.ZoneRateSet> ZoneRateSetList { get; set; }
		}
	}
}
