/*
 * Fleet register overview request: a single filter object goes out, and nested OutputData returns
 * chauffeurs and vehicles as two separate lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetFleetRegisterOverviewDataContract : DataExchangeContract
    {
        /// <summary>
        /// The whole filter is one protobuf member, so its own type decides which fields are sent.
        /// </summary>
        [ProtoMember(1)]
        public FleetRegisterOverviewFilterUserObject FilterObject { get; set; }

        public GetFleetRegisterOverviewDataContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Chauffeur> ChauffeurList { get; set; }
            [ProtoMember(2)]
            public List<Vehicle> VehicleList { get; set; }

        }

    }
}
