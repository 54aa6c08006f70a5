/*
 * RunAdjustment is one contractor adjustment line: a debit or credit amount on a date, with a tax
 * flag and a journal reference string. It is linked to a required Contractor and an optional
 * ContractorJournal. Both setters keep the matching Ref id in step with the object. Merge copies
 * the contractor through its setter, copies the journal only by id, copies the scalar fields, and
 * then calls base.Merge.
 */
using System;
using SLib.WCF.Proxy;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class RunAdjustment : BaseClass
    {
        /// <summary>
        /// This holds the contractor and is assigned only through the Contractor setter, which
        /// rejects null and id-less values.
        /// </summary>
        private Contractor m_Contractor = null;
        private ContractorJournal m_ContractorJournal = null;

        [ProtoBuf.ProtoMemberAttribute(1)]
        public long RefContractor { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public DateTime Date { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public string JnrRef { get; set; }

        [ProtoBuf.ProtoMemberAttribute(4)]
        public decimal? Debit { get; set; }

        [ProtoBuf.ProtoMemberAttribute(5)]
        public decimal? Credit { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6)]
        public bool Tax { get; set; }

        [ProtoBuf.ProtoMemberAttribute(7)]
        public long? RefContractorJournal { get; set; }

        public Contractor Contractor
        {
            get
            {
                return this.m_Contractor;
            }
            set
            {
                // A null contractor throws NullReferenceException, and a contractor without an Id
                // throws InvalidOperationException. In both cases RefContractor keeps its old
                // value.
                if (value == null) throw new NullReferenceException("Contractor can't be null.");
                if (!value.Id.HasValue) throw new InvalidOperationException("Contractor must have an ID.");

                this.m_Contractor = value;
                this.RefContractor = this.m_Contractor.Id.Value;
            }
        }

        public ContractorJournal ContractorJournal
        {
            get
            {
                return this.m_ContractorJournal;
            }
            set
            {
                this.m_ContractorJournal = value;
                // Setting null clears RefContractorJournal as well.
                this.RefContractorJournal = this.m_ContractorJournal?.Id;
            }
        }


        public override void Merge(BaseClass actualObject)
        {
            RunAdjustment runAdjustment = (RunAdjustment)actualObject;

            // This goes through the setter, so a source whose Contractor is null throws.
            this.Contractor = runAdjustment.Contractor;
            // Only the id is copied here. The ContractorJournal object on this instance is left as
            // it was, so it can differ from RefContractorJournal after a merge.
            this.RefContractorJournal = runAdjustment.RefContractorJournal;

            this.Date = runAdjustment.Date;
            this.JnrRef = runAdjustment.JnrRef;
            this.Debit = runAdjustment.Debit;
            this.Credit = runAdjustment.Credit;
            this.Tax = runAdjustment.Tax;

            base.Merge(actualObject);
        }
    }
}
