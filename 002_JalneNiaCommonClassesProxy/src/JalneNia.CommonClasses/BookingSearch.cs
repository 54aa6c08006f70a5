/*
 * Carries booking search criteria over protobuf-net and does not derive from BaseClass. Id lists
 * are held as single strings and dates as an optional from/to pair. ClearFilterData resets the
 * criteria between searches.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingSearchFilter
    {
        /// <summary>
        /// ClearFilterData does not touch this, so the search type survives a reset.
        /// </summary>
        [ProtoMember(1)]
        public BookingSearchTypeEnum BookingSearchType { get; set; }
        [ProtoMember(2)]
        public string PortIdList { get; set; }
        [ProtoMember(3)]
        public string VehicleTypeIdList { get; set; }
        [ProtoMember(4)]
        public string BookingTypeIdList { get; set; }
        [ProtoMember(5)]
        public string BookingNumber { get; set; }
        [ProtoMember(6)]
        public string ClientReferenceNo { get; set; }
        [ProtoMember(7)]
        public string Cancellation { get; set; }
        [ProtoMember(8)]
        public DateTime? BookingDateFrom { get; set; }
        [ProtoMember(9)]
        public DateTime? BookingDateTo { get; set; }
        [ProtoMember(10)]
        public string ChauffeurCode { get; set; }
        [ProtoMember(11)]
        public string PaxName { get; set; }
        [ProtoMember(12)]
        public Int64? ClientId { get; set; }
        [ProtoMember(13)]
        public string VehicleCode { get; set; }
        [ProtoMember(14)]
        public string ContactName { get; set; }
        [ProtoMember(15)]
        public string PaxContactNumber { get; set; }
        [ProtoMember(16)]
        public string ContactRequester { get; set; }

        /// <summary>
        /// Resets all fifteen criteria except BookingSearchType. Strings become empty rather than
        /// null, while the dates and ClientId become null. A caller testing for an unused filter
        /// must therefore accept both null and empty for strings that were never cleared.
        /// </summary>
        public void ClearFilterData()
        {
            PortIdList = string.Empty;
            VehicleTypeIdList = string.Empty;
            BookingTypeIdList = string.Empty;
            BookingNumber = string.Empty;
            ClientReferenceNo = string.Empty;
            Cancellation = string.Empty;
            BookingDateFrom = null;
            BookingDateTo = null;
            ChauffeurCode = string.Empty;
            PaxName = string.Empty;
            ClientId = null;
            VehicleCode = string.Empty;
            ContactName = string.Empty;
            PaxContactNumber = string.Empty;
            ContactRequester = string.Empty;
        }
    }
}
