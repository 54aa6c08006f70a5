/*
 * Lists clients for a port. The request gives a non-nullable PortId and a SelectedFields string,
 * and OutputData returns the clients as one list.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientListContract : DataExchangeContract {

        [ProtoBuf.ProtoMember(1)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string SelectedFields { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Client> ClientList { get; set; }
        }
    }
}
