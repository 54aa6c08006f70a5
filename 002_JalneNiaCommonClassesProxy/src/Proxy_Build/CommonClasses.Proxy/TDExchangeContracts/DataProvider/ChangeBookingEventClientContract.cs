/*
 * Sends a whole BookingEvent object under protobuf tag 1. The nested OutputData adds no fields, so
 * the reply carries only what OutputDataA defines.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ChangeBookingEventClientClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ChangeBookingEventClientContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.BookingEvent BookingEvent { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
		}
	}
}
