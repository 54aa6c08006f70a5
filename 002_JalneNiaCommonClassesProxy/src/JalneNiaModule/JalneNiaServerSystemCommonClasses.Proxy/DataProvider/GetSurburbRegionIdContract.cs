/*
 * Resolves one SuburbId, not nullable, to a nullable RegionId, so the reply can hold null instead
 * of a region.
 */
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetSurburbRegionIdContract : DataExchangeContract
    {
        [ProtoMember(1)] public long SuburbId { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public long? RegionId { get; set; }
        }
    }
}
