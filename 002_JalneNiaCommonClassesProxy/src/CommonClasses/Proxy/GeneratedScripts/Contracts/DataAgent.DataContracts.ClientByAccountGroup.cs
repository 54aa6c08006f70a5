/*
 * Request and reply shapes for finding a client by account group: the request carries the group
 * string, a port, an optional account type and a region port. The nested OutputData returns one
 * client reference.
 */
using System;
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
	public class GetClientByAccountGroupContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public string AccountGroup { get; set; }

		[ProtoMember(2)]
		public Int64 RefPort { get; set; }

		[ProtoMember(3)]
		public Int64? AccountType { get; set; }

		[ProtoMember(4)]
		public Int64 RefRegionPort { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			/// <summary>
			/// The reply is a single Int64 reference, not a Client object.
			/// </summary>
			[ProtoMember(1)]
			public Int64 RefClient { get; set; }
		}
	}

	#endregion Contracts
}
