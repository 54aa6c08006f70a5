/*
 * Request for offload rates by an optional rate id or rate-set id, plus the
 * IsLoadOffloadRateIncrease flag. OutputData returns an OffloadRate list and an
 * OffloadRateIncrease list side by side, under tags 1 and 2.
 */
using SLib;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOffloadRateContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OffloadRateId { get; set; }
        [ProtoMember(2)]
        public long? OffloadRateSetId { get; set; }
        /// <summary>
        /// A plain bool, so a flag left unset arrives as false.
        /// </summary>
        [ProtoMember(3)]
        public bool IsLoadOffloadRateIncrease { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<OffloadRate> OffloadRateList { get; set; }
            [ProtoMember(2)]
            public List<OffloadRateIncrease> OffloadRateIncreaseList { get; set; }
        }
    }
}
