/*
 * Carries one contractor invoice as a protobuf-net contract. Amounts, dates, port and payment
 * state travel as numbered members, while the InvoiceStatus object and the IsSelected flag stay
 * local because they have no ProtoMember tag. The InvoiceStatus setter is the one place that keeps
 * the object and its RefInvoiceStatus id in step; assigning RefInvoiceStatus directly leaves the
 * object untouched.
 */
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ContractorInvoice : BaseClass, SLib.IIsSelected
    {
        /// <summary>
        /// Backing object for InvoiceStatus. It is not serialized, so on a freshly deserialized
        /// invoice it is null while RefInvoiceStatus still holds the id.
        /// </summary>
        private InvoiceStatus m_InvoiceStatus;

        #region PopertyList

        /// <summary>
        /// The ProtoMember numbers are the wire tags; changing or reusing one breaks reading of
        /// data written with the old numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string InvoiceNumber { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public decimal? TotalAmount { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public decimal? TotalGST { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string Period { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public long RefContractor { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string ContractorName { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public decimal? GrossIncGST { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public decimal? GrossGST { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public decimal? GSTInclusive { get; set; }

        [ProtoBuf.ProtoMember(10)]
        public decimal? GSTDeduct { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public decimal? AdditionIncGST { get; set; }

        [ProtoBuf.ProtoMember(12)]
        public decimal? DeductIncGST { get; set; }

        [ProtoBuf.ProtoMember(13)]
        public decimal? AdditionGSTFree { get; set; }

        [ProtoBuf.ProtoMember(14)]
        public decimal? DeductGSTFree { get; set; }

        [ProtoBuf.ProtoMember(15)]
        public decimal? CashReceived { get; set; }

        [ProtoBuf.ProtoMember(16)]
        public decimal? SundryItems { get; set; }

        [ProtoBuf.ProtoMember(17)]
        public decimal? NetIncGST { get; set; }

        [ProtoBuf.ProtoMember(18)]
        public long PayRunNumber { get; set; }

        [ProtoBuf.ProtoMember(19)]
        public long RefInvoiceStatus { get; set; }

        [ProtoBuf.ProtoMember(20)]
        public DateTime InvoiceDate { get; set; }

        [ProtoBuf.ProtoMember(21)]
        public decimal? Balance { get; set; }

        [ProtoBuf.ProtoMember(22)]
        public DateTime DateFrom { get; set; }

        [ProtoBuf.ProtoMember(23)]
        public DateTime DateTo { get; set; }

        [ProtoBuf.ProtoMember(24)]
        public long PortID { get; set; }

        [ProtoBuf.ProtoMember(25)]
        public string PortDescription { get; set; }

        [ProtoBuf.ProtoMember(26)]
        public string AdminCode { get; set; }

        [ProtoBuf.ProtoMember(27)]
        public DateTime? PaidDate { get; set; }

        [ProtoBuf.ProtoMember(28)]
        public bool IsPaid { get; set; }
        #endregion
        /// <summary>
        /// Selection state for lists through SLib.IIsSelected. It has no ProtoMember tag, so it is
        /// never sent and reads back as false after deserialization.
        /// </summary>
        public bool IsSelected
        {
            get;
            set;
        }

        public InvoiceStatus InvoiceStatus
        {
            get
            {
                return m_InvoiceStatus;
            }
            set
            {
                // Both checks run before anything is stored, so a rejected status leaves the
                // previous object and id in place.
                if (value == null)
                    throw new NullReferenceException("Invoice must have non-empty Invoice Status.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Invoice Status has no Id.");
                m_InvoiceStatus = value;
                // Copies the id so that the serialized RefInvoiceStatus matches the object just
                // set.
                RefInvoiceStatus = value.Id.Value;
            }
        }

    }
}
