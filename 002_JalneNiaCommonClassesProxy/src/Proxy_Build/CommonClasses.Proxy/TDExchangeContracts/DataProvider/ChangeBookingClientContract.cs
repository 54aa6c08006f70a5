/*
 * Sends a whole Booking object under protobuf tag 1. The nested OutputData adds no fields, so the
 * reply holds only what OutputDataA defines.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ChangeBookingClientClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ChangeBookingClientContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.Booking Booking { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
		}
	}
}
