/*
 * Sends a port, region ids, a booking date window, booking ids and a ShowSelectedDateJobsOnly
 * flag, and receives Booking records in the nested OutputData.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetDispatchBookingDataContract : DataExchangeContract
    {
        #region Input Properties

        [ProtoMember(1)]
        public long PortId { get; set; }

        /// <summary>
        /// RegionIds and BookingIds are single strings rather than lists, and this code places no
        /// format on their contents.
        /// </summary>
        [ProtoMember(2)]
        public string RegionIds { get; set; }

        [ProtoMember(3)]
        public DateTime BookingDateFrom { get; set; }

        [ProtoMember(4)]
        public DateTime BookingDateEnd { get; set; }

        [ProtoMember(5)]
        public string BookingIds { get; set; }

        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        [ProtoMember(6)]
        public bool ShowSelectedDateJobsOnly { get; set; }
        
        #endregion Input Properties

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Booking> BookingList { get; set; }
        }

        #endregion
    }
}
