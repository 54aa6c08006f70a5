/*
 * Offload condition charge query by optional charge id or charge set id; nested OutputData returns
 * OffloadConditionCharge records as a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOffloadConditionChargeContract:DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OffloadConditionChargeId { get; set; }

        /// <summary>
        /// Both ids are nullable and independent, so a request may set either, both or neither.
        /// </summary>
        [ProtoMember(2)]
        public long? OffloadConditionChargeSetId { get; set; }
     

        public GetOffloadConditionChargeContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<OffloadConditionCharge> OffloadConditionChargeList { get; set; }
        }

    }
}
