/*
 * Defines the request and reply for one service exchange. The request carries nullable ZoneRateId
 * and ZoneRateSetId. The nested OutputData returns a list of ZoneRate as protobuf field 1.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetZoneRateContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? ZoneRateId { get; set; }
		[ProtoMember(2)]
		public long? ZoneRateSetId { get; set; }
	
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<ZoneRate> ZoneRateList { get; set; }
		}
		
		#endregion
	}
}
