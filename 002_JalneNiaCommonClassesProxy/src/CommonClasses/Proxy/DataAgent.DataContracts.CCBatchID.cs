/*
 * Reply-only contract for the CCBatchID lookup: the outer type declares no request fields of its
 * own, and the nested OutputData returns one long BatchID.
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
	public class GetCCBatchIDContract : DataExchangeContract
	{
		[ProtoContract]
        public class OutputData : OutputDataA
		{
			/// <summary>
			/// Tag 1 is the wire field number, and changing it breaks peers built against the old
			/// number.
			/// </summary>
			[ProtoMember(1)]
			public long BatchID { get; set; }
		}
	}

	#endregion Contracts
}
