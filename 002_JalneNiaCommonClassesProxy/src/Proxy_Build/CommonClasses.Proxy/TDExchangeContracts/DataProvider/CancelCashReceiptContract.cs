/*
 * Message pair for cancelling a cash receipt: the request sends the receipt Id under protobuf tag
 * 1, and the nested OutputData can hand back an Id.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. CancelCashReceiptClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class CancelCashReceiptContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64 CashReceiptId { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// Nullable, so a reply may carry no Id at all.
			/// </summary>
			[ProtoMember(1)]
			public Int64? CashReceiptId { get; set; }
		}
	}
}
