/*
 * Describes one payment or invoice row in an allocation. All 24 members are serialized with
 * protobuf-net, including IsSelected, which satisfies IIsSelected, so selection state travels with
 * the object. Unlike most types here it does not derive from BaseClass and carries its own ID. The
 * nullable amounts are exposed through getters that turn null into zero, and Balance builds on
 * those getters.
 */
namespace JalneNia.CommonClasses
{
    using pb = global::ProtoBuf;
    using System;

    using JalneNia.MessageClasses;

    using SLib;

    [pb::ProtoContract()]
    public class AllocatedPayments : IIsSelected
    {
        [pb::ProtoMember(1)]
        public long RefClient { get; set; }

        [pb::ProtoMember(2)]
        public long? RefStandardNarration { get; set; }

        [pb::ProtoMember(3)]
        public long AllocationNumber { get; set; }

        [pb::ProtoMember(4)]
        public DateTime? AllocationDate { get; set; }

        [pb::ProtoMember(5)]
        public string ClientReferenceNo { get; set; }

        [pb::ProtoMember(6)]
        public decimal? Debit { get; set; }

        [pb::ProtoMember(7)]
        public decimal? Credit { get; set; }

        [pb::ProtoMember(8)]
        public string Comments { get; set; }

        [pb::ProtoMember(9)]
        public string StandardNarrationDescription { get; set; }

        [pb::ProtoMember(10)]
        public decimal? AllocatedDebit { get; set; }

        [pb::ProtoMember(11)]
        public decimal? AllocatedCredit { get; set; }

        [pb::ProtoMember(12)]
        public long ID { get; set; }

        [pb::ProtoMember(13)]
        public Decimal Amount { get; set; }

        [pb::ProtoMember(14)]
        public long RefPaymentType { get; set; }

        [pb::ProtoMember(15)]
        public Decimal Allocated { get; set; }

        [pb::ProtoMember(16)]
        public string InvoiceNo { get; set; }

        [pb::ProtoMember(17)]
        public bool IsGstFree { get; set; }

        [pb::ProtoMember(18)]
        public bool IsSelected { get; set; }

        [pb::ProtoMember(19)]
        public string AccountNumber { get; set; }

        [pb::ProtoMember(20)]
        public string ClientName { get; set; }

        [pb::ProtoMember(21)]
        public string StandardNarrationCode { get; set; }

        [pb::ProtoMember(22)]
        public DateTime InvoiceDate { get; set; }

        [pb::ProtoMember(23)]
        public long RefInvoice { get; set; }

        [pb::ProtoMember(24)]
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Null Debit reads as 0. CreditValue, AllocatedDebitValue and AllocatedCreditValue follow
        /// the same rule for their own fields.
        /// </summary>
        public decimal DebitValue
        {
            get 
            {
                return this.Debit.HasValue ? this.Debit.Value : 0; 
            }
        }

        public decimal CreditValue
        {
            get
            {
                return this.Credit.HasValue ? this.Credit.Value : 0;
            }
        }

        public decimal AllocatedDebitValue
        {
            get
            {
                return this.AllocatedDebit.HasValue ? this.AllocatedDebit.Value : 0;
            }
        }

        public decimal AllocatedCreditValue
        {
            get
            {
                return this.AllocatedCredit.HasValue ? this.AllocatedCredit.Value : 0;
            }
        }

        /// <summary>
        /// Whether Debit has a value decides the side, not whether it is nonzero. Debit 100 with
        /// AllocatedDebit 40 gives 60. Debit 0 still uses the debit side even when Credit is set.
        /// Debit null, Credit 50 and AllocatedCredit null gives 50.
        /// </summary>
        public decimal Balance
        {
            get
            {
                return this.Debit.HasValue ? this.DebitValue - this.AllocatedDebitValue : this.CreditValue - this.AllocatedCreditValue;
                
            }
        }       
    }
}
