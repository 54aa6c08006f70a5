/*
 * Request and reply shapes for charge sets: the request carries a ChargeModeEnum, an optional port
 * id and two description strings. The nested OutputData returns a list of BaseChargeSet.
 */
using System;
using System.Collections.Generic;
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
	public class GetChargeSetContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public ChargeModeEnum ChargeMode { get; set; }

		[ProtoMember(2)]
		public Int64? PortId { get; set; }

		/// <summary>
		/// The first two tags match GetChargeKeyContract in type and order, and the two description
		/// strings follow at tags 3 and 4.
		/// </summary>
		[ProtoMember(3)]
		public String ChargeKeyBaseDescription { get; set; }

		[ProtoMember(4)]
		public String ChargeKeyDescription { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<BaseChargeSet> ChargeSetList { get; set; }
		}
	}

	#endregion Contracts
}
