/*
 * Asks about bookings for a contact: the request holds an optional contact reference, and the
 * reply holds an optional booking Id.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. CheckContactBookingExistsClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class CheckContactBookingExists : DataExchangeContract
	{
		/// <summary>
		/// Nullable, so the request may leave the contact unset.
		/// </summary>
		[ProtoMember(1)]
		public Int64? RefContact { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Int64? BookingId { get; set; }
		}
	}
}
