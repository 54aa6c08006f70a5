/*
 * Protobuf data contract for a recurring booking: a source booking, a frequency, start and end
 * dates, a day-of-week string and comments. The Frequency object is kept unserialized alongside
 * RefFrequency, and its setter keeps the reference in step. UpdateMultiBooking and Merge both copy
 * another instance's fields, but only Merge also passes through BaseClass.Merge.
 */
using ProtoBuf;
using SLib;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class MultiBooking : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public long? RefBooking { get; set; }

        [ProtoMember(2)]
        public long? RefFrequency { get; set; }

        [ProtoMember(3)]
        public DateTime? StartDate { get; set; }

        [ProtoMember(4)]
        public DateTime? EndDate { get; set; }

        [ProtoMember(5)]
        public string BookingNumber { get; set; }

        [ProtoMember(6)]
        public string ClientDescrption { get; set; }

        [ProtoMember(7)]
        public string DOW { get; set; }

        private Frequency m_Frequency;

        public Frequency Frequency
        {
            get { return m_Frequency; }
            set
            {
                m_Frequency = value;
                // A null frequency clears RefFrequency; otherwise RefFrequency takes the
                // frequency's Id, which may itself be null.
                RefFrequency = m_Frequency == null ? null : m_Frequency.Id;
            }
        }

        [ProtoMember(8)]
        public string Comments { get; set; }

        /// <summary>
        /// Assigns m_Frequency directly after copying RefFrequency, so the reference copied from
        /// the source is not overwritten by the frequency's Id. IsSelected and SelectedDOW are not
        /// copied.
        /// </summary>
        public void UpdateMultiBooking(MultiBooking actualMultiBooking)
        {
            RefBooking = actualMultiBooking.RefBooking;
            RefFrequency = actualMultiBooking.RefFrequency;
            StartDate = actualMultiBooking.StartDate;
            EndDate = actualMultiBooking.EndDate;
            BookingNumber = actualMultiBooking.BookingNumber;
            ClientDescrption = actualMultiBooking.ClientDescrption;
            DOW = actualMultiBooking.DOW;
            Comments = actualMultiBooking.Comments;
            m_Frequency = actualMultiBooking.Frequency;
        }

        public override void Merge(BaseClass actualObject)
        {
            var actualMultiBooking = (MultiBooking)actualObject;
            // Setting Frequency first updates RefFrequency, but the next line overwrites it with
            // the source's RefFrequency, so the copied reference wins even if the two disagree.
            Frequency = actualMultiBooking.Frequency;
            RefBooking = actualMultiBooking.RefBooking;
            RefFrequency = actualMultiBooking.RefFrequency;
            StartDate = actualMultiBooking.StartDate;
            EndDate = actualMultiBooking.EndDate;
            BookingNumber = actualMultiBooking.BookingNumber;
            ClientDescrption = actualMultiBooking.ClientDescrption;
            DOW = actualMultiBooking.DOW;
            Comments = actualMultiBooking.Comments;
            base.Merge(actualObject);
        }

        public bool IsSelected { get; set; }

        public string SelectedDOW { get; set; }
    }
}
