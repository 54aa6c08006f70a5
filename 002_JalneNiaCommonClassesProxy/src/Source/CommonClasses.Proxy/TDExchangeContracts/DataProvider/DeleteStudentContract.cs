/*
 * Sends the Id to delete under tag 1. The reply returns a DeletedId, which reads as zero if the
 * reply never sets it.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. DeleteStudentClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class DeleteStudentContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64 Id { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Int64 DeletedId { get; set; }
		}
	}
}
