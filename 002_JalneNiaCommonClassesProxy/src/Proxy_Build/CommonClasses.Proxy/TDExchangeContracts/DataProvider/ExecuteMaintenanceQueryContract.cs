/*
 * Bundles a maintenance query for the data provider: table bytes, query text, table name, an
 * affected Id, a read-only flag and named image blobs, under tags 1 to 6. The reply returns an Id
 * and table bytes.
 */
using System.ServiceModel;
using System.ComponentModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;
using System.Data;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ExecuteMaintenanceQueryClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ExecuteMaintenanceQueryContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public byte[] TableData { get; set; }
		
		[ProtoMember(2)]
		public string QueryString { get; set; }
		
		[ProtoMember(3)]
		public string TableName { get; set; }
		
		[ProtoMember(4)]
		public Int64 AffectedId { get; set; }
		
		[ProtoMember(5)]
		public bool ReadOnly { get; set; }
		
		[ProtoMember(6)]
		public Dictionary<string, byte[]> ImageQueryDictionary { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Int64 Id { get; set; }
			
			[ProtoMember(2)]
			public byte[] TableData { get; set; }
			
			/// <summary>
			/// Has no ProtoMember in a ProtoContract type, so protobuf-net leaves it out. Only
			/// TableData crosses the wire, and Table stays local to whichever side fills it.
			/// </summary>
			public DataTable Table { get; set; }
		}
	}
}
