/*
 * Offload condition charge key query by an optional key id; nested OutputData returns
 * OffloadConditionChargeKey records as a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOffloadConditionChargeKeyContract:DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OffloadConditionChargeKeyId { get; set; }

        public GetOffloadConditionChargeKeyContract()
        {
        }

        /// <summary>
        /// Its tag 1 is numbered apart from the request's tag 1, since protobuf tags are scoped per
        /// type.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<OffloadConditionChargeKey> OffloadConditionChargeKeyList { get; set; }
        }

    }
}
