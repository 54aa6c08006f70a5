/*
 * Request to copy a charge set onto a charge key over a date range. It sends a Type, the key and
 * set Ids, and start and end dates, and the reply adds no fields to OutputDataA.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. CopyChargeSetToChargeKeyClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class CopyChargeSetToChargeKeyContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Type LoadType { get; set; }
		
		[ProtoMember(2)]
		public Int64 KeyId { get; set; }
		
		[ProtoMember(3)]
		public Int64 SetId { get; set; }
		
		[ProtoMember(4)]
		public DateTime StartDate { get; set; }
		
		[ProtoMember(5)]
		public DateTime EndDate { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
		}
	}
}
