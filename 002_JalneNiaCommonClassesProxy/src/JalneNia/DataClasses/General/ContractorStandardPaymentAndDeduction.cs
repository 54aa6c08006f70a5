/*
 * Holds the fields shared by standard payments and deductions in one flat, serializable record. It
 * does not derive from BaseClass, so it carries its own Id, Code and Description. Merge and
 * MergeCSD turn it into a new ContractorStandardPayment or ContractorStandardDeduction; both read
 * only from their argument, not from the instance they are called on.
 */
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ContractorStandardPaymentAndDeduction
    {
        /// <summary>
        /// Not serialized; only RefContractor survives a round trip.
        /// </summary>
        Contractor m_Contractor;
        #region PropertyList

        [ProtoBuf.ProtoMember(1)]
        public long RefContractor { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public bool Tax { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public decimal? PaymentAmount { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public DateTime? ExpiryDate { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public decimal? DeductionAmount { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public long? Id { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string Code { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public string Description { get; set; }
        #endregion

        public Contractor Contractor
        {
            get
            {
                return m_Contractor;
            }
            set
            {
                if (value == null)
                    throw new NullReferenceException("ContractorStandardPayment must have non-empty Contractor.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Contractor has no Id.");
                m_Contractor = value;
                RefContractor = value.Id.Value;
            }
        }

        public ContractorStandardPayment Merge(ContractorStandardPaymentAndDeduction actualObject)
        {
            // Initializer assignments run in order, so Contractor comes last and its setter
            // overwrites RefContractor with the contractor's Id. A null or Id-less Contractor on
            // the argument throws, and no object is returned. No journal link is set.
            ContractorStandardPayment o = new ContractorStandardPayment()
            {
                Id = actualObject.Id,
                Code = actualObject.Code,
                Description = actualObject.Description,
                RefContractor = actualObject.RefContractor,
                Tax = actualObject.Tax,
                PaymentAmount = actualObject.PaymentAmount,
                ExpiryDate = actualObject.ExpiryDate,
                DeductionAmount = actualObject.DeductionAmount,
                Contractor = actualObject.Contractor
            };

            return o;
        }

        public ContractorStandardDeduction MergeCSD(ContractorStandardPaymentAndDeduction actualObject)
        {
            // The deduction gets both PaymentAmount and DeductionAmount, and the same Contractor
            // rule applies. Its ContractorJournal, DateTo, ContractorCode, Type, RefPort and
            // JournalCode stay at their defaults.
            ContractorStandardDeduction o = new ContractorStandardDeduction()
            {
                Id = actualObject.Id,
                Code = actualObject.Code,
                Description = actualObject.Description,
                RefContractor = actualObject.RefContractor,
                Tax = actualObject.Tax,
                PaymentAmount = actualObject.PaymentAmount,
                ExpiryDate = actualObject.ExpiryDate,
                DeductionAmount = actualObject.DeductionAmount,
                Contractor = actualObject.Contractor
            };
            return o;
        }

    }
}
