/*
 * Heavy-booking check for one port and booking date; nested OutputData answers with a single
 * Warning string rather than a list.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetHeavyBookingWarningContract : DataExchangeContract
    {
        /// <summary>
        /// Both inputs are non-nullable, so an unset request has port 0 and DateTime.MinValue.
        /// </summary>
        [ProtoMember(1)]
        public long PortId { get; set; }
        [ProtoMember(2)]
        public DateTime BookingDate { get; set; }

        public GetHeavyBookingWarningContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public string Warning { get; set; }
        }
    }
}
