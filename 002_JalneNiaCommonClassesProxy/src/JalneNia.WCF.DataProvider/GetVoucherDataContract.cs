/*
 * Defines the request and reply for one service exchange. The request carries a nullable VoucherId
 * and a VoucherCode string. The nested OutputData returns a list of Voucher rather than a single
 * one.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetVoucherDataContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? VoucherId { get; set; }

        [ProtoMember(2)]
        public string VoucherCode { get; set; }
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<Voucher> VoucherList { get; set; }
		}
		
		#endregion
	}
}
