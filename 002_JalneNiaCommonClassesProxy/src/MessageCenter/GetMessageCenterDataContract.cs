/*
 * Message centre request keyed by a PortIds string; nested OutputData returns messages, vehicles
 * and chauffeurs together in one reply.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMessageCenterDataContract : DataExchangeContract
    {
        /// <summary>
        /// Port ids travel as one string, not a list, so the caller and the service must agree on
        /// its format.
        /// </summary>
        [ProtoMember(1)]
        public string PortIds { get; set; }

        public GetMessageCenterDataContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public SLib.TDList<Message> MessageList { get; set; }

            [ProtoMember(2)]
            public SLib.TDList<Vehicle> VehicleList { get; set; }

            [ProtoMember(3)]
            public SLib.TDList<Chauffeur> ChauffeurList { get; set; }
        }
    }
}
