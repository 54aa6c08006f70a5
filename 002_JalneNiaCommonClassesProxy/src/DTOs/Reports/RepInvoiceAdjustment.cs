/*
 * Holds one invoice adjustment row for reporting, serialized by protobuf-net through the numbered
 * ProtoMember tags. It ties a standard narration, a client and an invoice to debit, credit, GST
 * and total amounts. Nothing here computes or checks those amounts, so TotalAmount is whatever the
 * producer set.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class RepInvoiceAdjustment : BaseClass
	{
		#region Constructors

		public RepInvoiceAdjustment(): base()
		{
		}

		#endregion

		#region Properties

		[ProtoMember(1)]
		public long StandardNarrationID { get; set; }

		[ProtoMember(2)]
		public string StandardNarrationCode { get; set; }

		[ProtoMember(3)]
		public string StandardNarrationDescription { get; set; }

		[ProtoMember(4)]
		public long ClientID { get; set; }

		[ProtoMember(5)]
		public string ClientAccountNumber { get; set; }

		[ProtoMember(6)]
		public string ClientDescription { get; set; }

		[ProtoMember(7)]
		public DateTime InvoiceAdjustmentDate { get; set; }

		[ProtoMember(8)]
		public long InvoiceNo { get; set; }

		[ProtoMember(9)]
		public string StatementNumber { get; set; }

		[ProtoMember(10)]
		public string InvoiceAdjustmentComment { get; set; }

		[ProtoMember(11)]
		public double DebitAmount { get; set; }

		[ProtoMember(12)]
		public double CreditAmount { get; set; }

		[ProtoMember(13)]
		public double GSTAmount { get; set; }

		[ProtoMember(14)]
		public double TotalAmount { get; set; }

		[ProtoMember(15)]
		public bool IsGSTFree { get; set; }

		[ProtoMember(16)]
		public long AdjustmentNumber { get; set; }

		/// <summary>
		/// This is the only nullable member here, so it can carry no value. The other ids fall back
		/// to zero when unset.
		/// </summary>
		[ProtoMember(17)]
		public Nullable<long> ManualInvoiceID { get; set; }
		#endregion
	}
}
