/*
 * Edit-data request for a passenger, with an optional PassengerId, a plain PortId and a list of
 * System.Type values. OutputData returns the Passenger plus a list of Chauffeur.
 */
using SLib;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetPassengerEditDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? PassengerId { get; set; }
        [ProtoMember(2)]
        public long PortId { get; set; }
        /// <summary>
        /// A list of System.Type values rather than records. A null list leaves tag 3 unset.
        /// </summary>
        [ProtoMember(3)]
        public List<System.Type> LoadListTypes { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public Passenger Passenger { get; set; }
            [ProtoMember(2)]
            public List<Chauffeur> ChauffeurList { get; set; }
        }
    }
}
