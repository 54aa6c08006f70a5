/*
 * Flight list request that declares no input fields of its own; nested OutputData returns the
 * flights as one list under tag 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetFlightListDataContract : DataExchangeContract
    {
        public GetFlightListDataContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Flight> FlightList { get; set; }
        }
    }
}
