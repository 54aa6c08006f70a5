/*
 * Serialized reward-points record for one booking transaction, holding the member's name and
 * number, transaction details, point totals, status and brand. It has no behaviour. Amounts and
 * point counts are strings, so any parsing or arithmetic happens outside this class.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{

    [ProtoContract]
    public class BookingRewardPoints : BaseClass
    {
        [ProtoMember(1)]
        public Int64 SequenceNo { get; set; }
        [ProtoMember(2)]
        public string Surname { get; set; }
        [ProtoMember(3)]
        public string ContactTitle { get; set; }
        [ProtoMember(4)]
        public string FrequentFlyerNo { get; set; }
        [ProtoMember(5)]
        public DateTime? TransactionDate { get; set; }
        [ProtoMember(6)]
        public string ProductDescription { get; set; }
        [ProtoMember(7)]
        public string PartnerReference { get; set; }
        /// <summary>
        /// Kept as text like the point fields below, so values are passed through unchanged rather
        /// than validated as numbers.
        /// </summary>
        [ProtoMember(8)]
        public string PaymentAmount { get; set; }
        [ProtoMember(9)]
        public string PointsEarned { get; set; }
        [ProtoMember(10)]
        public string BonusPointEarned { get; set; }
        [ProtoMember(11)]
        public string TotalPoints { get; set; }
        [ProtoMember(12)]
        public string RecordNumber { get; set; }
        [ProtoMember(13)]
        public string Status { get; set; }
        /// <summary>
        /// Both dates are nullable and stay null until set.
        /// </summary>
        [ProtoMember(14)]
        public DateTime? GeneratedDate { get; set; }
        [ProtoMember(15)]
        public bool IsDomestic { get; set; }
        [ProtoMember(16)]
        public string AccountNo { get; set; }
        [ProtoMember(17)]
        public Int64 RefBrand { get; set; }
        [ProtoMember(18)]
        public string FileType { get; set; }
        /// <summary>
        /// A char defaults to '\0', not a space, when no initial is set.
        /// </summary>
        [ProtoMember(19)]
        public char FirstInitial { get; set; }
    }
}
