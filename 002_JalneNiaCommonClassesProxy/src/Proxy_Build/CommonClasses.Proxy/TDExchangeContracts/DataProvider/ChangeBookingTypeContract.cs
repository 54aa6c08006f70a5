/*
 * Request to set a booking's type: a booking Id and a booking type Id go out as tags 1 and 2, and
 * the reply can return a booking Id.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ChangeBookingTypeClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ChangeBookingTypeContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64 BookingId { get; set; }
		
		[ProtoMember(2)]
		public Int64 BookingTypeId { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// Nullable, unlike the request's BookingId, so the reply may leave it unset.
			/// </summary>
			[ProtoMember(1)]
			public Int64? BookingId { get; set; }
		}
	}
}
