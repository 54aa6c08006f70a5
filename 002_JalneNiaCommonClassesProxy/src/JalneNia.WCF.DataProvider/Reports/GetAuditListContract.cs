/*
 * Defines the request and reply for one service exchange. The request carries nullable EntityId
 * and ObjectId and an EntityNameEnum named TableName. The nested OutputData returns a list of
 * Audit.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetAuditListContract : DataExchangeContract
	{
		#region Input Data
        
		[ProtoMember(1)]
		public long? EntityId { get; set; }

		[ProtoMember(2)]
		public long? ObjectId { get; set; }

		/// <summary>
		/// TableName is a non-nullable enum, so it falls back to the enum's zero value when unset.
		/// </summary>
		[ProtoMember(3)]
		public EntityNameEnum TableName { get; set; }

		#endregion

		#region Output Data

		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<Audit> AuditList { get; set; }
		}

		#endregion
	}
}
