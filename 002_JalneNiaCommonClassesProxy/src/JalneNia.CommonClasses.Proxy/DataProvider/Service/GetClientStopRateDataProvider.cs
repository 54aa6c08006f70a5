/*
 * Requests a client's stop rates. Both ClientId and PortId are non-nullable, so an unset one reads
 * as 0. OutputData returns the ClientStopRate records as a list.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientStopRateContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ClientStopRate> ClientStopRateList { get; set; }
        }
    }
}
