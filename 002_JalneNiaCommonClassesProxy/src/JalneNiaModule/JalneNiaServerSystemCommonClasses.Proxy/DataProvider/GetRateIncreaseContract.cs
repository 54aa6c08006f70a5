/*
 * Looks up rate increases by increase id or by rate id, both optional, and returns them as
 * RateIncreaseList; RateIncrease is also one of the lists in GetRateEditDataContract's output.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetRateIncreaseContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? RateIncreaseId { get; set; }
        [ProtoMember(2)] public long? RateId { get; set; }
        
        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<RateIncrease> RateIncreaseList { get; set; }
        }
    }
}
