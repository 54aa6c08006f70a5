/*
 * Request to move bookings to a new credit-card transaction status. It sends a string of booking
 * ids, the target CreditCardTransactionStatusEnum value and an optional cash receipt reference,
 * and the reply reports IsComplete.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ChangeBookingCreditCardStatusClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ChangeBookingCreditCardStatusContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public string BookingDelemetedIds { get; set; }
		
		[ProtoMember(2)]
		public JalneNia.CommonClasses.CreditCardTransactionStatusEnum NewCreditCardTransactionStatus { get; set; }
		
		[ProtoMember(3)]
		public Int64? RefCashReceipt { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public bool IsComplete { get; set; }
		}
	}
}
