/*
 * Requests rate sets filtered by any of three optional ids, for the set, the port and the rate
 * key, and returns the matches in OutputData.RateSetList.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetRateSetContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? RateSetId { get; set; }
        [ProtoMember(2)] public long? PortId { get; set; }
        [ProtoMember(3)] public long? RateKeyId { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<RateSet> RateSetList { get; set; }
        }
    }
}
