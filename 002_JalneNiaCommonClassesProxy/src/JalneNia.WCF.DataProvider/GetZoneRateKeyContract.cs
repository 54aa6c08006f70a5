/*
 * Defines the request and reply for one service exchange. The request carries three nullable ids,
 * ZoneRateKeyId, ZoneBaseId and PortId, as fields 1 to 3. The nested OutputData returns a list of
 * ZoneRateKey.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetZoneRateKeyContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? ZoneRateKeyId { get; set; }

        [ProtoMember(2)]
        public long? ZoneBaseId { get; set; }

        [ProtoMember(3)]
        public long? PortId { get; set; }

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
