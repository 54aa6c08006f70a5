/*
 * Covers links between condition groups and suburbs. Four nullable ids and a nullable
 * IsActiveGroupOnly flag go out, and OutputData returns ConditionGroupSuburb records as a list.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetConditionGroupSuburbContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ConditionGroupSuburbId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? PortId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? ConditionGroupId { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public long? SuburbId { get; set; }

        /// <summary>
        /// A nullable bool, so besides true and false it can be left null as not set.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public bool? IsActiveGroupOnly { get; set; }
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ConditionGroupSuburb> ConditionGroupSuburbList { get; set; }
        }
    }
}
