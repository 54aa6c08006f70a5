/*
 * Links a contractor to a recurring deduction record. The Contractor and ContractorJournal objects
 * are kept only in memory, and their ids are what gets serialized. Merge copies the editable
 * values of another instance onto this one, then lets the base class merge its own part.
 */
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ContractorStandardDeduction : BaseClass
    {
        /// <summary>
        /// Neither object field is serialized; after deserialization only RefContractor and
        /// RefContractorJournal carry the links.
        /// </summary>
        Contractor m_Contractor;
        ContractorJournal m_ContractorJournal;

        #region PopertyList

        [ProtoBuf.ProtoMember(1)]
        public long    RefContractor	{ get; set; }

        [ProtoBuf.ProtoMember(2)]
        public bool   Tax	{ get; set; }

        [ProtoBuf.ProtoMember(3)]
        public decimal?   DeductionAmount	{ get; set; }

        [ProtoBuf.ProtoMember(4)]
        public DateTime? ExpiryDate { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public decimal? PaymentAmount { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public DateTime? DateTo { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string ContractorCode { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public string Type { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public long RefPort { get; set; }

        [ProtoBuf.ProtoMember(10)]
        public long? RefContractorJournal { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public string JournalCode { get; set; }  
        #endregion

        public Contractor Contractor
        {
            get
            {
                return m_Contractor;
            }
            set
            {
                // A null or Id-less contractor throws before either field changes, so
                // RefContractor always comes from a contractor that has an Id.
                if (value == null)
                    throw new NullReferenceException("Contractor Standard Deduction must have non-empty Contractor.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Contractor has no Id.");
                m_Contractor = value;
                RefContractor = value.Id.Value;
            }
        }

        public ContractorJournal ContractorJournal
        {
            get
            {
                return m_ContractorJournal;
            }
            set
            {
                // Unlike Contractor, null is accepted here and clears RefContractorJournal to
                // null.
                m_ContractorJournal = value;
                RefContractorJournal = m_ContractorJournal?.Id;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException if the argument is another BaseClass type.
            ContractorStandardDeduction objectToMerge = (ContractorStandardDeduction)actualObject;
            // Going through the setter means the source must hold a Contractor with an Id, or
            // Merge throws before any other value is copied.
            this.Contractor = objectToMerge.Contractor;
            // Only the journal id is copied, not the ContractorJournal object. PaymentAmount,
            // DateTo, ContractorCode, Type, RefPort and JournalCode are not merged.
            RefContractorJournal = objectToMerge.RefContractorJournal;
            Tax = objectToMerge.Tax;
            DeductionAmount = objectToMerge.DeductionAmount;
            ExpiryDate = objectToMerge.ExpiryDate;
            base.Merge(actualObject);
        }
    }
}
