/*
 * Requests condition charge sets. It carries three nullable ids (set, port and condition charge
 * key), and OutputData returns ConditionChargeSet records as a list.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetConditionChargeSetContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ConditionChargeSetId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? PortId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? ConditionChargeKeyId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ConditionChargeSet> ConditionChargeSetList { get; set; }
        }
    }
}
