/*
 * Holds a port and date range for a booking priority report, with the nested OutputData returning
 * the booking override priority rows.
 */
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetBookingPriorityReport : DataExchangeContract
    {
        /// <summary>
        /// PortID is a non-nullable long, so an unset port is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long PortID { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime FromDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public DateTime ToDate { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<repBookingOverridePriority> BookingOverriddenPriorityList { get; set; }

        }
    }
}
