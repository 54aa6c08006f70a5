/*
 * Request and reply shapes for cash receipt data: the request carries an optional client id, an
 * invoice number and an account number. The nested OutputData returns a Client plus lists of
 * invoices, cash receipts and allocated payments.
 */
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
	public class GetCashReceiptsDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public long? ClientId { get; set; }

		[ProtoMember(2)]
		public string InvoiceNumber { get; set; }
		[ProtoMember(3)]
		public string AccountNumber { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Client Client { get; set; }
			[ProtoMember(2)]
			public List<Invoice> InvoiceList { get; set; }
			[ProtoMember(3)]
			public List<CashReceipt> CashReceiptList { get; set; }
			/// <summary>
			/// Allocated receipts use the AllocatedPayments type rather than CashReceipt, under
			/// their own tag 4.
			/// </summary>
			[ProtoMember(4)]
			public List<AllocatedPayments> AllocatedCashReceiptList { get; set; }
		}
	}

	#endregion Contracts
}
