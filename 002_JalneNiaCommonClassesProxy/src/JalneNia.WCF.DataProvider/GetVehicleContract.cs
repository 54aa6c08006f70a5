/*
 * Defines the request and reply for one service exchange. The request carries up to three nullable
 * ids, Id, PortId and ContractorId, and the nested OutputData returns a list of Vehicle.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetVehicleContract : DataExchangeContract
	{
		#region Input Data
		
		/// <summary>
		/// Each input is a nullable long, so a caller can leave any of them null; protobuf-net
		/// writes nothing for a null value.
		/// </summary>
		[ProtoMember(1)]
		public long? Id { get; set; }
		[ProtoMember(2)]
		public long? PortId { get; set; }
		[ProtoMember(3)]
		public long? ContractorId { get; set; }
	
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<Vehicle> VehicleList { get; set; }
		}
		
		#endregion
	}
}
