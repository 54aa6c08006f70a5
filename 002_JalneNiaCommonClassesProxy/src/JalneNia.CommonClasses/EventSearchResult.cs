/*
 * Holds one event search result row as a protobuf contract, with a BookingStatus property whose
 * setter keeps the serialized RefBookingStatus in step.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class EventSearchResult : BaseClass
    {
        /// <summary>
        /// Not serialized, so after deserialization BookingStatus is null while RefBookingStatus
        /// keeps the id.
        /// </summary>
        private BookingStatus m_BookingStatus = null;

        #region Regular Properties

        [ProtoMember(1)]
        public long? RefBookingStatus { get; set; }
        [ProtoMember(2)]
        public string EventNumber { get; set; }
        [ProtoMember(3)]
        public string EventName { get; set; }
        [ProtoMember(4)]
        public string ClientAccountNo { get; set; }
        [ProtoMember(5)]
        public string ClientDescription { get; set; }
        [ProtoMember(6)]
        public string ClientReferenceNo { get; set; }
        [ProtoMember(7)]
        public string CancellationNumber { get; set; }
        [ProtoMember(8)]
        public DateTime EventDateTime { get; set; }

        #endregion Regular Properties

        public BookingStatus BookingStatus
        {
            get { return m_BookingStatus; }
            set 
            {
                m_BookingStatus = value;
                // A null assignment stores null and clears RefBookingStatus as well.
                RefBookingStatus = value?.Id;
            }
        }
    }
}
