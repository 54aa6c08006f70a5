/*
 * Queries rate keys, optionally narrowed by RateKeyId or PortId, and returns them in
 * OutputData.RateKeyList; tags 1 and 2 fix each field's place on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetRateKeyContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? RateKeyId { get; set; }
        [ProtoMember(2)] public long? PortId { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<RateKey> RateKeyList { get; set; }
        }
    }
}
