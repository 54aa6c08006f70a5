/*
 * Fetches one rate for editing: the request names a RateId, and OutputData returns that Rate
 * together with its waiting-time and increase lists in one reply.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetRateEditDataContract: DataExchangeContract
    {
        /// <summary>
        /// RateId is not nullable, so an unset value is 0, not null.
        /// </summary>
        [ProtoMember(1)] public long RateId { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)] public Rate Rate { get; set; }
            [ProtoMember(2)] public List<RateWaitingTime> RateWaitingTimeList { get; set; }
            [ProtoMember(3)] public List<RateIncrease> RateIncreaseList { get; set; }
        }
    }
}
