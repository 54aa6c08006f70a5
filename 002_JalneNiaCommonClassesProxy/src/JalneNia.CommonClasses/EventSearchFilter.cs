/*
 * Carries event search criteria as a protobuf contract; it does not derive from BaseClass.
 * ClearFilterData resets the criteria but keeps the search type.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class EventSearchFilter
    {
        /// <summary>
        /// Function to clear all properties other than BookingSearchType
        /// </summary>
        public void ClearFilterData()
        {
            // Text criteria are reset to empty strings rather than null, and the two dates to
            // null, so callers testing criteria must treat empty as unset; BookingSearchType keeps
            // its value.
            PortIdList = string.Empty;
            EventNumber = string.Empty;
            EventName = string.Empty;
            ClientReferenceNo = string.Empty;
            Cancellation = string.Empty;
            EventDateFrom = null;
            EventDateTo = null;
            ClientAccountNo = string.Empty;
            ClientDescription = string.Empty;
            ContactName = string.Empty;
        }

        #region Regular Properties
        [ProtoMember(1)]
        public BookingSearchTypeEnum BookingSearchType { get; set; }
        /// <summary>
        /// PortIdList is a single string, not a collection; any list format is up to the code that
        /// builds and reads it.
        /// </summary>
        [ProtoMember(2)]
        public string PortIdList { get; set; }
        [ProtoMember(3)]
        public string EventNumber { get; set; }
        [ProtoMember(4)]
        public string EventName { get; set; }
        [ProtoMember(5)]
        public string ClientReferenceNo { get; set; }
        [ProtoMember(6)]
        public string Cancellation { get; set; }
        [ProtoMember(7)]
        public DateTime? EventDateFrom { get; set; }
        [ProtoMember(8)]
        public DateTime? EventDateTo { get; set; }
        [ProtoMember(9)]
        public string ClientAccountNo { get; set; }
        [ProtoMember(10)]
        public string ClientDescription { get; set; }
        [ProtoMember(11)]
        public string ContactName { get; set; }
        #endregion Regular Properties
    }
}
