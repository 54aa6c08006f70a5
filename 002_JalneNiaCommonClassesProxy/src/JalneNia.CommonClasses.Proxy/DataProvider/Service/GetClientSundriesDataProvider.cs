/*
 * A nullable ClientId goes out, and OutputData returns the ClientSundry records in
 * ClientSundriesList.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientSundriesContract : DataExchangeContract {

        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ClientSundry> ClientSundriesList { get; set; }
        }
    }
}
