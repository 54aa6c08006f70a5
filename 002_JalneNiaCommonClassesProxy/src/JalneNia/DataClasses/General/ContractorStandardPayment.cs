/*
 * Same shape as the standard deduction record, but for a recurring payment. The Contractor and
 * ContractorJournal objects live only in memory and their ids are the serialized links, while
 * Merge copies the editable values from another instance.
 */
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ContractorStandardPayment : BaseClass
    {
        /// <summary>
        /// Not serialized; these objects are null after deserialization even when the Ref ids are
        /// set.
        /// </summary>
        Contractor m_Contractor;
        ContractorJournal m_ContractorJournal;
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
        public long? RefContractorJournal { get; set; }
        #endregion

        public Contractor Contractor
        {
            get
            {
                return m_Contractor;
            }
            set
            {
                // Rejects null and Id-less contractors before storing, so RefContractor stays tied
                // to a real id.
                if (value == null)
                    throw new NullReferenceException("ContractorStandardPayment must have non-empty Contractor.");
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
                // Null is allowed and sets RefContractorJournal to null.
                m_ContractorJournal = value;
                RefContractorJournal = m_ContractorJournal?.Id;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            ContractorStandardPayment objectToMerge = (ContractorStandardPayment)actualObject;
            // The source must carry a Contractor with an Id, or the setter throws. DeductionAmount
            // is not copied, and the journal link is copied by id only.
            this.Contractor = objectToMerge.Contractor;
            Tax = objectToMerge.Tax;
            PaymentAmount = objectToMerge.PaymentAmount;
            ExpiryDate = objectToMerge.ExpiryDate;
            RefContractorJournal = objectToMerge.RefContractorJournal;
            base.Merge(actualObject);
        }
    }
}
