/*
 * Requests condition charges. Three nullable ids go out (the charge id, the port id and the charge
 * set id), and OutputData returns ConditionCharge records as one list.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetConditionChargeContract : DataExchangeContract {

        [ProtoBuf.ProtoMember(1)]
        public long? ConditionChargeId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? PortId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? ConditionChargeSetId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ConditionCharge> ConditionChargeList { get; set; }
        }
    }
}
