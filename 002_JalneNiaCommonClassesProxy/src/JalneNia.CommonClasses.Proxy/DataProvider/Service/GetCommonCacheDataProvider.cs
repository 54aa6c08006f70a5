/*
 * Handles bulk cache loading. The request names tables by CachedTableEnum, and OutputData maps
 * table enum values to lists of BaseClass rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetCommonCacheContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public List<CachedTableEnum> TableList { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public Dictionary<CachedTableEnum, List<BaseClass>> CacheList { get; set; }
        }
    }
}
