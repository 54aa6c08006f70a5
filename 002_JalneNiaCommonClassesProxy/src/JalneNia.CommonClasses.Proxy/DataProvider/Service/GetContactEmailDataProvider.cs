/*
 * Sends a nullable client reference and an email string, and returns one ContactId. The ContactId
 * is a non-nullable long, so an unset reply value reads as 0 rather than null.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetContactEmailContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? RefClient { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string Email { get; set; }

        /// <summary>
        /// Contract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public long ContactId { get; set; }
        }
    }
}
