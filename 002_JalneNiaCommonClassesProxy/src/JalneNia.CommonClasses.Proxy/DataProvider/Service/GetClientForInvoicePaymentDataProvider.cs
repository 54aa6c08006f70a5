/*
 * Fetches the client tied to an invoice payment. The request holds a nullable client id plus
 * invoice number and account number strings, and OutputData returns a single Client.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientForInvoicePaymentContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string InvoiceNumber { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string AccountNumber { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public Client Client { get; set; }
        }
    }
}
