/*
 * Request for OffloadRateSet records by an optional set id or an optional OffloadRateKeyId. Its
 * nested OutputData returns a list of OffloadRateSet.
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
    public class GetOffloadRateSetContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OffloadRateSetId { get; set; }
        /// <summary>
        /// Tag 2 here is unrelated to tag 2 in other contracts, because numbering is per class.
        /// </summary>
        [ProtoMember(2)]
        public long? OffloadRateKeyId { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<OffloadRateSet> OffloadRateSetList { get; set; }
        }
    }
}
