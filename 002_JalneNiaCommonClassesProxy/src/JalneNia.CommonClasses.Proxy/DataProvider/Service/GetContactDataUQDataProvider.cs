/*
 * A ContactLogin string and a nullable client id go out. OutputData returns Contact records as a
 * list, so the reply shape allows more than one contact per login.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetContactDataUQContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public string ContactLogin { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? ClientId { get; set; }

        /// <summary>
        /// Contract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Contact> ContactList { get; set; }
        }
    }
}
