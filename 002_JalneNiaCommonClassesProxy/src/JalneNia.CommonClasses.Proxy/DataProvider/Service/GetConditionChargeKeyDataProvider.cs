/*
 * Requests condition charge keys. A nullable key id and a nullable port id go out, and OutputData
 * returns ConditionChargeKey records as a list.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetConditionChargeKeyContract : DataExchangeContract {

        [ProtoBuf.ProtoMember(1)]
        public long? ConditionChargeKeyId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? PortId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ConditionChargeKey> ConditionChargeKeyList { get; set; }
        }
    }
}
