/*
 * Sends a nullable client id, and OutputData returns the client's logo as a raw byte array.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientLogoContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public byte[] clientLogo { get; set; }
        }
    }
}
