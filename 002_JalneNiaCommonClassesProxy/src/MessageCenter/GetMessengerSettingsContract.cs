/*
 * Retrieves messenger connection settings: the request has no fields, and nested OutputData
 * returns broker name, host, port, provider, user, password and an enabled flag.
 */
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMessangerSettingsContract : DataExchangeContract
    {
        public GetMessangerSettingsContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public string MessengerBrokerName { get; set; }
            [ProtoMember(2)]
            public string MessengerHost { get; set; }
            /// <summary>
            /// MessengerPort is nullable, so a reply may leave the port unset while the host is
            /// given.
            /// </summary>
            [ProtoMember(3)]
            public int? MessengerPort { get; set; }
            [ProtoMember(4)]
            public string MessengerProvider { get; set; }
            [ProtoMember(5)]
            public string MessengerUser { get; set; }
            [ProtoMember(6)]
            public string MessengerPassword { get; set; }
            /// <summary>
            /// A plain bool, so a reply that never sets it reads as false.
            /// </summary>
            [ProtoMember(7)]
            public bool MessengerEnabled { get; set; }
        }
    }
}
