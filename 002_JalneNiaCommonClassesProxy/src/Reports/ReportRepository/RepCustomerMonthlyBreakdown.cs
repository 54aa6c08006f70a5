/*
 * Carries one customer's yearly breakdown for a brand as a protobuf-net contract. It holds twelve
 * monthly values for Year, twelve Prev values, twelve Difference values, twelve PercentDifference
 * values and four totals, all as nullable decimals. Unlike the other report rows here, it does not
 * derive from BaseClass. The class computes nothing, so every difference and percentage arrives
 * exactly as the producer set it, and no rule here ties them to the month and Prev values.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class RepCustomerMonthlyBreakdown
    {
        /// <summary>
        /// Id and RefBrand are int here, while the reference fields in the other report rows are
        /// long.
        /// </summary>
        [ProtoMember(1)]
        public int Id { get; set; }
        [ProtoMember(2)]
        public int RefBrand { get; set; }
        [ProtoMember(3)]
        public string BrandDescription { get; set; }
        [ProtoMember(4)]
        public string ClientDescription { get; set; }
        [ProtoMember(5)]
        public string AccountNumber { get; set; }
        /// <summary>
        /// Year is a non-nullable int, so an unset value reads as 0; PrevYear, at number 59, is
        /// nullable.
        /// </summary>
        [ProtoMember(6)]
        public int Year { get; set; }
        /// <summary>
        /// Numbers 7 to 18 hold January to December in calendar order. A null month means no value
        /// was sent, which is distinct from 0.
        /// </summary>
        [ProtoMember(7)]
        public decimal? January { get; set; }
        [ProtoMember(8)]
        public decimal? February { get; set; }
        [ProtoMember(9)]
        public decimal? March { get; set; }
        [ProtoMember(10)]
        public decimal? April { get; set; }
        [ProtoMember(11)]
        public decimal? May { get; set; }
        [ProtoMember(12)]
        public decimal? June { get; set; }
        [ProtoMember(13)]
        public decimal? July { get; set; }
        [ProtoMember(14)]
        public decimal? August { get; set; }
        [ProtoMember(15)]
        public decimal? September { get; set; }
        [ProtoMember(16)]
        public decimal? October { get; set; }
        [ProtoMember(17)]
        public decimal? November { get; set; }
        [ProtoMember(18)]
        public decimal? December { get; set; }
        /// <summary>
        /// The Prev block repeats the months at numbers 19 to 30, each exactly 12 above its
        /// current-month counterpart; for example, March is 9 and PrevMarch is 21.
        /// </summary>
        [ProtoMember(19)]
        public decimal? PrevJanuary { get; set; }
        [ProtoMember(20)]
        public decimal? PrevFebruary { get; set; }
        [ProtoMember(21)]
        public decimal? PrevMarch { get; set; }
        [ProtoMember(22)]
        public decimal? PrevApril { get; set; }
        [ProtoMember(23)]
        public decimal? PrevMay { get; set; }
        [ProtoMember(24)]
        public decimal? PrevJune { get; set; }
        [ProtoMember(25)]
        public decimal? PrevJuly { get; set; }
        [ProtoMember(26)]
        public decimal? PrevAugust { get; set; }
        [ProtoMember(27)]
        public decimal? PrevSeptember { get; set; }
        [ProtoMember(28)]
        public decimal? PrevOctober { get; set; }
        [ProtoMember(29)]
        public decimal? PrevNovember { get; set; }
        [ProtoMember(30)]
        public decimal? PrevDecember { get; set; }
        /// <summary>
        /// The Difference months sit at numbers 31 to 42, 24 above the current months; for example,
        /// DifferenceMarch is 33.
        /// </summary>
        [ProtoMember(31)]
        public decimal? DifferenceJanuary { get; set; }
        [ProtoMember(32)]
        public decimal? DifferenceFebruary { get; set; }
        [ProtoMember(33)]
        public decimal? DifferenceMarch { get; set; }
        [ProtoMember(34)]
        public decimal? DifferenceApril { get; set; }
        [ProtoMember(35)]
        public decimal? DifferenceMay { get; set; }
        [ProtoMember(36)]
        public decimal? DifferenceJune { get; set; }
        [ProtoMember(37)]
        public decimal? DifferenceJuly { get; set; }
        [ProtoMember(38)]
        public decimal? DifferenceAugust { get; set; }
        [ProtoMember(39)]
        public decimal? DifferenceSeptember { get; set; }
        [ProtoMember(40)]
        public decimal? DifferenceOctober { get; set; }
        [ProtoMember(41)]
        public decimal? DifferenceNovember { get; set; }
        [ProtoMember(42)]
        public decimal? DifferenceDecember { get; set; }
        /// <summary>
        /// The PercentDifference months sit at numbers 43 to 54, 36 above the current months. This
        /// class does not fix whether the value is a fraction or a percent.
        /// </summary>
        [ProtoMember(43)]
        public decimal? PercentDifferenceJanuary { get; set; }
        [ProtoMember(44)]
        public decimal? PercentDifferenceFebruary { get; set; }
        [ProtoMember(45)]
        public decimal? PercentDifferenceMarch { get; set; }
        [ProtoMember(46)]
        public decimal? PercentDifferenceApril { get; set; }
        [ProtoMember(47)]
        public decimal? PercentDifferenceMay { get; set; }
        [ProtoMember(48)]
        public decimal? PercentDifferenceJune { get; set; }
        [ProtoMember(49)]
        public decimal? PercentDifferenceJuly { get; set; }
        [ProtoMember(50)]
        public decimal? PercentDifferenceAugust { get; set; }
        [ProtoMember(51)]
        public decimal? PercentDifferenceSeptember { get; set; }
        [ProtoMember(52)]
        public decimal? PercentDifferenceOctober { get; set; }
        [ProtoMember(53)]
        public decimal? PercentDifferenceNovember { get; set; }
        [ProtoMember(54)]
        public decimal? PercentDifferenceDecember { get; set; }
        /// <summary>
        /// The four totals, 55 to 58, follow the same order as the monthly blocks: current, Prev,
        /// Difference, then PercentDifference.
        /// </summary>
        [ProtoMember(55)]
        public decimal? TotalAmount { get; set; }
        [ProtoMember(56)]
        public decimal? PrevTotalAmount { get; set; }
        [ProtoMember(57)]
        public decimal? DifferenceTotalAmount { get; set; }
        [ProtoMember(58)]
        public decimal? PercentDifferenceTotalAmount { get; set; }
        /// <summary>
        /// PrevYear holds the highest number, 59, so a new member needs 60 or above; reusing a
        /// number would misread older data.
        /// </summary>
        [ProtoMember(59)]
        public int? PrevYear { get; set; }
    }
}
