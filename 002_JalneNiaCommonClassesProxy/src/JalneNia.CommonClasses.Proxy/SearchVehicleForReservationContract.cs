/*
 * Vehicle search request for a reservation. It sends a SearchVehicleForReservationFilterObject and
 * receives Vehicle records; unlike SearchVehicleForPreAllocate, the reply has no chauffeur list.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchVehicleForReservationContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public SearchVehicleForReservationFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Vehicle> VehicleList
            {
                get;
                set;
            }
        }
    }
}
