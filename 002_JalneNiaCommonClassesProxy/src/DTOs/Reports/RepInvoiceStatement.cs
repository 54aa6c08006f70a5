/*
 * Holds one flattened invoice or statement line for reporting. Each row repeats the client,
 * booking, port, bank and brand details next to the job amounts, the ageing buckets and the GST
 * breakdowns. Protobuf-net serializes only the members tagged 1 to 97. InvoiceDueDate and
 * JobCostExGSTExWaitTime have no tag, so they are never sent. The receiving side works them out
 * again from the serialized InvoiceDateTo, PaymentTerms, JobCostExGST and WaitingChargeExclGST, so
 * those four fields must be populated for the derived values to mean anything. A new member needs
 * an unused tag number, because the tags, not the names, identify fields on the wire.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class RepInvoiceStatement : BaseClass
	{
		#region Constructors

		public RepInvoiceStatement(): base()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// InvoiceNo is a string here, while RepInvoiceAdjustment carries its InvoiceNo as a long.
		/// </summary>
		[ProtoMember(1)]
		public string InvoiceNo { get; set; }

		[ProtoMember(2)]
		public DateTime InvoiceDateTo { get; set; }

		[ProtoMember(3)]
		public long ClientID { get; set; }

		[ProtoMember(4)]
		public string ClientAccountNo { get; set; }

		[ProtoMember(5)]
		public string Client { get; set; }

		[ProtoMember(6)]
		public string ClientAddress1 { get; set; }

		[ProtoMember(7)]
		public string ClientAddress2 { get; set; }

		[ProtoMember(8)]
		public string InvoiceComment { get; set; }

		[ProtoMember(9)]
		public DateTime BookingDate { get; set; }

		[ProtoMember(10)]
		public string BookingNo { get; set; }

		[ProtoMember(11)]
		public string ClientRefNo { get; set; }

		[ProtoMember(12)]
		public string PassangersName { get; set; }

		[ProtoMember(13)]
		public int TotalPax { get; set; }

		[ProtoMember(14)]
		public string PickupPoint { get; set; }

		[ProtoMember(15)]
		public string DestinationPoint { get; set; }

		[ProtoMember(16)]
		public DateTime PickupTime { get; set; }

		[ProtoMember(17)]
		public DateTime DropTime { get; set; }

		[ProtoMember(18)]
		public DateTime ArriveBase { get; set; }

		[ProtoMember(19)]
		public DateTime DepartBase { get; set; }

		[ProtoMember(20)]
		public int TotalDistance { get; set; }

		[ProtoMember(21)]
		public long VehiclaTypeID { get; set; }

		[ProtoMember(22)]
		public string VehiclaType { get; set; }

		/// <summary>
		/// The INVOICE-prefixed amounts are a separate set from the unprefixed amounts at tags 33
		/// to 40. The class stores both sets as given and does not derive one from the other.
		/// </summary>
		[ProtoMember(23)]
		public double INVOICEJobCostExGST { get; set; }

		[ProtoMember(24)]
		public double INVOICEDiscountOnJobCostExGST { get; set; }

		[ProtoMember(25)]
		public double INVOICEJobCostAfterDiscountExGST { get; set; }

		[ProtoMember(26)]
		public double INVOICESundriesExGST { get; set; }

		[ProtoMember(27)]
		public double INVOICEJobCostIncSundriesExclGST { get; set; }

		[ProtoMember(28)]
		public double INVOICETotalGST { get; set; }

		[ProtoMember(29)]
		public double INVOICETotalPriceIncGST { get; set; }

		[ProtoMember(30)]
		public double INVOICETransactionsINC_GST { get; set; }

		[ProtoMember(31)]
		public long TransactionTypeID { get; set; }

		[ProtoMember(32)]
		public string TransactionType { get; set; }

		[ProtoMember(33)]
		public double JobCostExGST { get; set; }

		[ProtoMember(34)]
		public double DiscountOnJobCostExGST { get; set; }

		[ProtoMember(35)]
		public double JobCostAfterDiscountExGST { get; set; }

		[ProtoMember(36)]
		public double SundriesExGST { get; set; }

		[ProtoMember(37)]
		public double JobCostIncSundriesExclGST { get; set; }

		[ProtoMember(38)]
		public double TotalGST { get; set; }

		[ProtoMember(39)]
		public double TotalPriceIncGST { get; set; }

		[ProtoMember(40)]
		public double TransactionsINC_GST { get; set; }

		[ProtoMember(41)]
		public string Port { get; set; }

		[ProtoMember(42)]
		public string BookingStatus { get; set; }

		[ProtoMember(43)]
		public long BookingStatusID { get; set; }

		[ProtoMember(44)]
		public string PurchaseOrder { get; set; }

		[ProtoMember(45)]
		public double AdminFeeIncGST { get; set; }

		[ProtoMember(46)]
		public double AdminFeeExGST { get; set; }

		[ProtoMember(47)]
		public double AdminFeeGST { get; set; }

		[ProtoMember(48)]
		public string ContactName { get; set; }

		[ProtoMember(49)]
		public string PortBankAccountName { get; set; }

		[ProtoMember(50)]
		public string PortBankName { get; set; }

		[ProtoMember(51)]
		public string PortBSBNumber { get; set; }

		[ProtoMember(52)]
		public string PortAccountNumber { get; set; }

		/// <summary>
		/// The four ageing buckets are plain stored values. Nothing here sums them or compares them
		/// with StatementBalance.
		/// </summary>
		[ProtoMember(53)]
		public double Ageing30Days { get; set; }

		[ProtoMember(54)]
		public double Ageing60Days { get; set; }

		[ProtoMember(55)]
		public double Ageing90Days { get; set; }

		[ProtoMember(56)]
		public double Ageing120Days { get; set; }

		[ProtoMember(57)]
		public string PortABNNumber { get; set; }

		[ProtoMember(58)]
		public DateTime InvoiceDateFrom { get; set; }

		[ProtoMember(59)]
		public double StatementBalance { get; set; }

		[ProtoMember(60)]
		public long BrandID { get; set; }

		[ProtoMember(61)]
		public string BrandCode { get; set; }

		[ProtoMember(62)]
		public string PortAddressDescription { get; set; }

		[ProtoMember(63)]
		public string PortAddressLine { get; set; }

		[ProtoMember(64)]
		public string PortState { get; set; }

		[ProtoMember(65)]
		public string PortPostCode { get; set; }

		[ProtoMember(66)]
		public string PortCountry { get; set; }

		[ProtoMember(67)]
		public string PortTelephone { get; set; }

		[ProtoMember(68)]
		public string PortFax { get; set; }

		[ProtoMember(69)]
		public string PortEmail { get; set; }

		[ProtoMember(70)]
		public double JournalValueExGST { get; set; }

		[ProtoMember(71)]
		public double JournalValueTotalGST { get; set; }

		[ProtoMember(72)]
		public double JournalValueIncGST { get; set; }

		/// <summary>
		/// Both brand images travel as raw byte arrays, and this class does not read or check their
		/// format.
		/// </summary>
		[ProtoMember(73)]
		public byte[] BrandLogIcon { get; set; }

		[ProtoMember(74)]
		public byte[] BrandLog { get; set; }

		[ProtoMember(75)]
		public long StatementType { get; set; }

		[ProtoMember(76)]
		public double INVOICEDiscountOnJobCostGST { get; set; }

		[ProtoMember(77)]
		public double INVOICEDiscountOnJobCostInclGST { get; set; }

		[ProtoMember(78)]
		public double CurrentTotalIncDisCountExGST { get; set; }

		[ProtoMember(79)]
		public double CurrentTotalGST { get; set; }

		[ProtoMember(80)]
		public double CurrentTotalIncDisCountIncGST { get; set; }

		[ProtoMember(81)]
		public string ClientAddress3 { get; set; }

		[ProtoMember(82)]
		public long FirstPaxID { get; set; }

		/// <summary>
		/// IsGroupByPax and IsSummarizedInvoiceReport are ints, not bools, so any integer passes
		/// through unchanged.
		/// </summary>
		[ProtoMember(83)]
		public int IsGroupByPax { get; set; }

		[ProtoMember(84)]
		public int IsSummarizedInvoiceReport { get; set; }

		[ProtoMember(85)]
		public string SwiftCode { get; set; }

		[ProtoMember(86)]
		public string ClientRefNo1 { get; set; }

		[ProtoMember(87)]
		public double CCPayment { get; set; }

		[ProtoMember(88)]
		public double LevyAmount { get; set; }

		[ProtoMember(89)]
		public Nullable<long> AdminFeeType { get; set; }

		[ProtoMember(90)]
		public bool IsShowAdminPanel { get; set; }

		[ProtoMember(91)]
		public double TotalTransactions { get; set; }

		[ProtoMember(92)]
		public double InvoiceItemLevyAmount { get; set; }

		[ProtoMember(93)]
		public string Comments { get; set; }

		[ProtoMember(94)]
		public string ClientReferenceNo1 { get; set; }

		[ProtoMember(95)]
		public double WaitingChargeExclGST { get; set; }

		/// <summary>
		/// PaymentTerms is a count of whole days that InvoiceDueDate adds to InvoiceDateTo. Zero
		/// gives a due date equal to InvoiceDateTo, and a negative value moves it earlier.
		/// </summary>
		[ProtoMember(96)]
		public int PaymentTerms { get; set; }

		[ProtoMember(97)]
		public bool IsCCAuthorized { get; set; }

		/// <summary>
		/// The due date is worked out on every read and keeps the time of day. For example, an
		/// InvoiceDateTo at midnight with PaymentTerms 14 gives midnight fourteen days later. If
		/// the sum falls outside the DateTime range, AddDays throws ArgumentOutOfRangeException.
		/// That happens, for instance, when InvoiceDateTo is left at its default minimum and
		/// PaymentTerms is negative.
		/// </summary>
		public DateTime InvoiceDueDate => InvoiceDateTo.AddDays(PaymentTerms);

		/// <summary>
		/// This is the job cost with the waiting charge taken out, worked out on each read. For
		/// example, JobCostExGST 150.0 and WaitingChargeExclGST 30.0 give 120.0. The result goes
		/// negative if the waiting charge is larger than the job cost.
		/// </summary>
		public double JobCostExGSTExWaitTime => JobCostExGST - WaitingChargeExclGST;

		#endregion
	}
}
