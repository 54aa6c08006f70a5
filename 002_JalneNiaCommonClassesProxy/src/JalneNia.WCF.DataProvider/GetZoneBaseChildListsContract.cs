/*
 * Defines the request and reply for one service exchange. The request takes one nullable
 * ZoneBaseId. The nested OutputData returns two lists in one reply, Zone as field 1 and
 * ZoneRateKey as field 2.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetZoneBaseChildListsContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? ZoneBaseId { get; set; }
	
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<Zone> ZoneList { get; set; }

            [ProtoMember(2)]
            public List<ZoneRateKey> ZoneRateKeyList { get; set; }
		}
		
		#endregion
	}
}
