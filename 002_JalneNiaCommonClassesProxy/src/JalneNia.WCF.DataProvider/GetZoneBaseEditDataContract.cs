/*
 * Defines the request and reply for one service exchange. The request carries a nullable
 * ZoneBaseId, a nullable RefState and a list of System.Type named LoadListTypes. The nested
 * OutputData returns one ZoneBase and a list of Suburb.
 */
using System;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetZoneBaseEditDataContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? ZoneBaseId { get; set; }

        [ProtoMember(2)]
        public long? RefState { get; set; }

		[ProtoMember(3)]
		public List<System.Type> LoadListTypes { get; set; }
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public ZoneBase ZoneBase { get; set; }

			[ProtoMember(2)]
			public List<Suburb> SuburbList { get; set; }
		}
		
		#endregion
	}
}
