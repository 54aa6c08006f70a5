/*
 * Defines the request and reply for one service exchange. The request declares no inputs of its
 * own; the nested OutputData returns a list of ZoneRateKey as protobuf field 1.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetZoneRateKeyListDataContract : DataExchangeContract
	{
		#region Input Data
		
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<ZoneRateKey> ZoneRateKeyList { get; set; }
		}
		
		#endregion
	}
}
