using System;
using System.Collections.Generic;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class InvoiceAdjustment : BaseClass
    {
        [ProtoMember(1)]
        public long RefClient { get; set; }

        [ProtoMember(2)]
        public long? RefStandardNarration { get; set; }

        [ProtoMember(3)]
        public long AdjustmentNumber { get; set; }

        [ProtoMember(4)]
        public DateTime? AdjustmentDate { get; set; }

        [ProtoMember(5)]
        public string ClientReferenceNo { get; set; }

        [ProtoMember(6)]
        public decimal? Debit { get; set; }

        [ProtoMember(7)]
        public decimal? Credit { get; set; }

        [ProtoMember(8)]
        public string Comments { get; set; }

        [ProtoMember(9)]
        public bool IsGstFree { get; set; }

        /// <summary>
        /// Nested invoices are serialized with the Invoice contract, so only their ProtoMember
        /// fields survive a round trip.
        /// </summary>
        [ProtoMember(10)]
        public List<Invoice> InvoiceList { get; set; }

        [ProtoMember(11)]
        public string StandardNarrationDescription { get; set; }

        [ProtoMember(12)]
        public decimal? AllocatedDebit { get; set; }

        [ProtoMember(13)]
        public decimal? AllocatedCredit { get; set; }

        public decimal DebitValue
        {
            get
            {
                if (Debit == null)
                {
                    return (0);
                }
                return Debit.Value;
            }
        }

        public decimal CreditValue
        {
            get
            {
                if (Credit == null)
                {
                    return (0);
                }
                return Credit.Value;
            }
        }

        public decimal AllocatedDebitValue
        {
            get
            {
                if (AllocatedDebit == null)
                {
                    return (0);
                }
                return AllocatedDebit.Value;
            }
        }

        public decimal AllocatedCreditValue
        {
            get
            {
                if (AllocatedCredit == null)
                {
                    return (0);
                }
                return AllocatedCredit.Value;
            }
        }

        /// <summary>
        /// Which side counts depends only on Debit being null. Debit null, Credit 100 and
        /// AllocatedCredit 40 give 60. Debit 0 with Credit 100 gives 0 - AllocatedDebit, and Credit
        /// is ignored.
        /// </summary>
        public decimal Balance
        {
            get
            {
                if (Debit == null)
                {
                    return CreditValue - AllocatedCreditValue;
                }

                return DebitValue - AllocatedDebitValue;
            }
        }
    }
}
