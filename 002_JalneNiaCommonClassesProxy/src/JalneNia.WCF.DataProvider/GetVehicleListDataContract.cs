/*
 * Defines the request and reply for one service exchange. The request adds no input fields beyond
 * what DataExchangeContract supplies, and the nested OutputData returns a list of Vehicle.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetVehicleListDataContract : DataExchangeContract
	{
		#region Input Data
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
