/*
 * Sends an optional passenger Id and gets back one boolean, IsBookingExist, in the nested
 * OutputData.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. CheckExistingPassengerOnBookingClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class CheckExistingPassengerOnBookingContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64? PassengerID { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			/// <summary>
			/// A bool defaults to false, so a reply that never sets it reads as false.
			/// </summary>
			[ProtoMember(1)]
			public bool IsBookingExist { get; set; }
		}
	}
}
