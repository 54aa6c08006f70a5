/*
 * Request with an optional OffloadZoneRateKeyId and an optional OffloadZoneBaseId. Its OutputData
 * returns two lists in one reply: OffloadZone records under tag 1 and OffloadZoneRateSet records
 * under tag 2.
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
    public class GetOffloadZoneSetWithZoneDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OffloadZoneRateKeyId { get; set; }
        [ProtoMember(2)]
        public long? OffloadZoneBaseId { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<OffloadZone> OffloadZoneList { get; set; }
            /// <summary>
            /// The property name differs from the element type name. Protobuf matches members by
            /// tag, not by name.
            /// </summary>
            [ProtoMember(2)]
            public List<OffloadZoneRateSet> ZoneRateSetList { get; set; }
        }
    }
}
