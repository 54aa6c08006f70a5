/*
 * A non-nullable SuburbId goes out, and OutputData returns a list of Suburb records.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientSuburbListBySuburbIdContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long SuburbId { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Suburb> SuburbList { get; set; }
        }
    }
}
