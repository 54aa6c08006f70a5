/*
 * Defines the request and reply for one service exchange. The request carries a non-nullable
 * CreditCardId, and the nested OutputData returns a CreditCardId field of its own.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class PurgeCreditCardContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long CreditCardId { get; set; }
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			/// <summary>
			/// This property belongs to the reply type, not the request, even though it shares the
			/// request field's name.
			/// </summary>
			[ProtoMember(1)]
			public long CreditCardId { get; set; }
		}
		
		#endregion
	}
}
