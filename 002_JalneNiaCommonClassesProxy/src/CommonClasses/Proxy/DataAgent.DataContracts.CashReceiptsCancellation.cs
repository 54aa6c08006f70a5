/*
 * Request and reply shapes for cash receipt cancellations: the request carries an account number,
 * a payment date and a module type string, and the nested OutputData returns a list of
 * AllocatedPayments.
 */
using System;
using System.Collections.Generic;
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
	public class GetCashReceiptsCancellationDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public string AccountNumber { get; set; }
		/// <summary>
		/// DatePaid is a plain DateTime, so the caller cannot leave it null, and its default is
		/// DateTime.MinValue.
		/// </summary>
		[ProtoMember(2)]
		public DateTime DatePaid { get; set; }
		[ProtoMember(3)]
		public string ModuleType { get; set; }

		[ProtoContract]
        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<AllocatedPayments> CancellationPaymentsList { get; set; }
		}
	}

	#endregion Contracts
}
