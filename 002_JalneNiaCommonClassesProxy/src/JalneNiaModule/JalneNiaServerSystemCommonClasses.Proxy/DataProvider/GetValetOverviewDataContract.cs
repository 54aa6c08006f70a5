/*
 * Returns valet overview data in one call: a ValetOverviewFilterUserObject and an optional PortId
 * go in, and bookings and vehicles come back as two separate lists.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetValetOverviewDataContract : DataExchangeContract
    {
        [ProtoMember(1)] public ValetOverviewFilterUserObject FilterObject { get; set; }
        [ProtoMember(2)] public long? PortId { get; set; }


        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<Booking> BookingList { get; set; }
            [ProtoMember(2)] public List<Vehicle> VehicleList { get; set; }
        }
    }
}
