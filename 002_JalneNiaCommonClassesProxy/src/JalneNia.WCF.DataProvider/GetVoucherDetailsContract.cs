/*
 * Defines the request and reply for one service exchange. The request carries four string inputs,
 * VoucherCode, BookingNumber, FirstName and LastName, as protobuf fields 1 to 4. The nested
 * OutputData returns a single Voucher.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetVoucherDetailsContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public string VoucherCode { get; set; }
		[ProtoMember(2)]
		public string BookingNumber { get; set; }
		[ProtoMember(3)]
		public string FirstName { get; set; }
		[ProtoMember(4)]
		public string LastName { get; set; }
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Voucher Voucher { get; set; }
		}
		
		#endregion
	}
}
