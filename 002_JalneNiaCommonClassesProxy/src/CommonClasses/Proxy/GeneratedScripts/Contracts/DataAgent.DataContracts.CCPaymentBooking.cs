/*
 * Request and reply shapes for CCPaymentBooking data: the request carries a port id as a string, a
 * from and to date and an IsCharged flag. The nested OutputData returns a TDList of
 * CCPaymentBooking.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ProtoBuf;

using SLib;
using SLib.Rows;
using SLib.SQL;
using SLib.WCF.DataProvider;
using SLib.WCF.MessageObject;
using SLib.Services;

using JalneNia.CommonClasses;
using JalneNia.CommonClasses.Validation;
using JalneNia.CommonClasses.MappingContracts;

namespace JalneNia.WCF.DataProvider
{
	#region Contracts

    [DataContract]
	public class GetCCPaymentBookingContract : DataExchangeContract
	{
		/// <summary>
		/// PortId is a string here, while other contracts in this namespace send port ids as Int64.
		/// </summary>
		[ProtoMember(1)]
		public string PortId { get; set; }

		[ProtoMember(2)]
		public DateTime DateFrom { get; set; }

		[ProtoMember(3)]
		public DateTime DateTo { get; set; }

		[ProtoMember(4)]
		public Boolean IsCharged { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public TDList<CCPaymentBooking> CCPaymentBookingList { get; set; }
		}
	}

	#endregion Contracts
}
