/*
 * Sends a booking Id and a client reference as tags 1 and 2. The reply returns a string of
 * passenger ids alongside a list of Passenger objects.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ChangeExcessBookingClientClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ChangeExcessBookingClientContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64 BookingId { get; set; }
		
		/// <summary>
		/// A plain Int64, so a value is always sent and reads as zero when never set.
		/// </summary>
		[ProtoMember(2)]
		public Int64 RefClient { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public string newPaxIds { get; set; }
			
			[ProtoMember(2)]
			public List<JalneNia.CommonClasses.Passenger> PassengerList { get; set; }
		}
	}
}
