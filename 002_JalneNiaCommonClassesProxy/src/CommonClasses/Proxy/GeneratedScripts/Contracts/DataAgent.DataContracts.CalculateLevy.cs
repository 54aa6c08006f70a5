/*
 * Request and reply shapes for a levy calculation: the request carries optional port, pickup
 * suburb, drop suburb and vehicle type ids plus a decimal amount. The nested OutputData returns
 * one decimal CalculatedLevy.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ProtoBuf;

using SLib;
using SLib.Rows;
using SLib.SQL;
using SLib.WCF.DataProvider;
using SLib.WCF.MessageObject;
using SLib.Services;

using JalneNia.CommonClasses;
using JalneNia.CommonClasses.Validation;
using JalneNia.CommonClasses.MappingContracts;

namespace JalneNia.WCF.DataProvider
{
	#region Contracts

    [DataContract]
	public class GetCalculatedLevyDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public long? P_RefPort { get; set; }

		[ProtoMember(2)]
		public long? P_PickupSuburbId { get; set; }

		[ProtoMember(3)]
		public long? P_DropSuburbId { get; set; }

		[ProtoMember(4)]
		public long? P_RefVehicleType { get; set; }

		/// <summary>
		/// P_Amount is the only non-nullable input, so an amount always goes with the request.
		/// </summary>
		[ProtoMember(5)]
		public decimal P_Amount { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public decimal CalculatedLevy { get; set; }
		}
	}

	#endregion Contracts
}
