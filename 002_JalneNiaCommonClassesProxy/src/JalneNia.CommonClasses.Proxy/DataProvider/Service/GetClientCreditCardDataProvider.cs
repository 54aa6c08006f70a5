/*
 * Request and reply for stored credit cards. Three nullable ids go out (CardId, ClientId and
 * PaxId), and OutputData returns the cards as a single CreditCard list.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientCreditCardContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? CardId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? PaxId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<CreditCard> ClientCreditCardList { get; set; }
        }
    }
}
