/*
 * Vehicle lookup by code within a port; nested OutputData returns matching vehicles as a list.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetGetVehicleByCodeContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string VehicleCode { get; set; }
        [ProtoMember(2)]
        public long PortId { get; set; }
        /// <summary>
        /// PortId and StartWith are not nullable, so an unset request carries 0 and false rather
        /// than no value.
        /// </summary>
        [ProtoMember(3)]
        public bool StartWith { get; set; }

        public GetGetVehicleByCodeContract()
        {
        }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Vehicle> VehicleList { get; set; }
        }
    }
}
