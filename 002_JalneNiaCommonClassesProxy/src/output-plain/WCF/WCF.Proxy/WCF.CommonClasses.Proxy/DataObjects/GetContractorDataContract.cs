/*
 * Sends a contractor id, a LoadChildCollections flag and a port id to the service, and receives
 * contractor, chauffeur, vehicle and contact lists side by side in the nested OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? ContractorId { get; set; }

        [ProtoMember(2)]
        public bool LoadChildCollections { get; set; }

        [ProtoMember(3)]
        public long PortId { get; set; }

        #region Output Class

        /// <summary>
        /// Tag numbers are scoped to each type, so OutputData's tags 1 to 4 do not collide with the
        /// outer class's tags 1 to 3.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Contractor> ContractorList { get; set; }

            [ProtoMember(2)]
            public List<Chauffeur> ChauffeurList { get; set; }

            [ProtoMember(3)]
            public List<Vehicle> VehicleList { get; set; }

            [ProtoMember(4)]
            public List<Contact> ContactList { get; set; }
        }

        #endregion
    }
}
