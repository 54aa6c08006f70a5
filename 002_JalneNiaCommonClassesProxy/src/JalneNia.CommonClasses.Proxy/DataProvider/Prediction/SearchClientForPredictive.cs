/*
 * Searches clients by account number and description, and the reply holds a client list next to a
 * passenger list.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SearchClientForPredictive : DataExchangeContract
    {
        /// <summary>
        /// Both search inputs are strings, and protobuf-net leaves a null one out of the message.
        /// </summary>
        [ProtoMember(1)]
        public string AccountNo { get; set; }
        [ProtoMember(2)]
        public string ClientDescription { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The client list is carried under tag 1 of the reply.
            /// </summary>
            [ProtoMember(1)]
            public List<Client> ClientList {get;set;}  

            public List<Passenger> PassengerList { get; set; }
        }
    }
}
