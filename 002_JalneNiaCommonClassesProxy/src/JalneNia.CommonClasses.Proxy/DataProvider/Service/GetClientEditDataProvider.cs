/*
 * Fetches a client for editing. The request gives a nullable client id, a port id and a list of
 * CLR types in LoadListTypes. OutputData returns the Client with chauffeur, condition-charge-key
 * and vehicle lists.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetClientEditDataContract : DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        /// <summary>
        /// Unlike ClientId, PortId is not nullable, so an unset value reads as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public List<Type> LoadListTypes { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public Client Client { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<Chauffeur> ChauffeurList { get; set; }

            [ProtoBuf.ProtoMember(3)]
            public List<ConditionChargeKey> ConditionChargeKeyList { get; set; }

            [ProtoBuf.ProtoMember(4)]
            public List<Vehicle> VehicleList { get; set; }
        }
    }
}
