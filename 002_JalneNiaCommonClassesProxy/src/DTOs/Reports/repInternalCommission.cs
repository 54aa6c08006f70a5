/*
 * Holds one account row of a commission report. The tagged amounts feed four derived totals that
 * are worked out on read and never serialized.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class repInternalCommission : BaseClass
	{
		#region Constructors

		public repInternalCommission(): base()
		{
		}

		#endregion

		#region Properties

		[ProtoMember(1)]
		public string AccountNumber { get; set; }

		[ProtoMember(2)]
		public string AccountName { get; set; }

		[ProtoMember(3)]
		public string AccountGroup { get; set; }

		[ProtoMember(4)]
		public string Ledger { get; set; }

		[ProtoMember(5)]
		public decimal CommissionReserve { get; set; }

		[ProtoMember(6)]
		public decimal PayVeriance { get; set; }

		[ProtoMember(7)]
		public decimal JobCostExclGST { get; set; }

		[ProtoMember(8)]
		public decimal WaitTimeExcelGST { get; set; }

		[ProtoMember(9)]
		public decimal SundreiesExcelGST { get; set; }

		[ProtoMember(10)]
		public decimal TotalGST { get; set; }

		/// <summary>
		/// TotalBalance has no ProtoMember tag, so it is never serialized and is always null after
		/// deserialization.
		/// </summary>
		public Nullable<decimal> TotalBalance { get; set; }

		public decimal TotalPriceInclGST => (JobCostExclGST + WaitTimeExcelGST + SundreiesExcelGST) + TotalGST;

		public decimal SubTotalExcelGST { get => (JobCostExclGST + WaitTimeExcelGST + SundreiesExcelGST); }

		public Nullable<decimal> TotalCommission
		{
			// Commission applies only to job cost plus wait time and leaves out sundries and GST.
			// For example, 100 plus 20 with CommissionReserve 10 gives 120 × 0.10 = 12. A reserve
			// of zero or less gives 0.
			get => ((JobCostExclGST + WaitTimeExcelGST) * ((CommissionReserve > 0) ? (CommissionReserve / 100) : 0));
		}

		public Nullable<decimal> TotalOverride
		{
			// Unlike TotalCommission, this uses the GST-inclusive total. For example, a
			// TotalPriceInclGST of 220 with PayVeriance 5 gives 11. A PayVeriance of zero or less
			// gives 0.
			get => (TotalPriceInclGST * ((PayVeriance > 0) ? (PayVeriance / 100) : 0));
		}

		#endregion


	}
}
