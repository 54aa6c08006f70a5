/*
 * Market sector request with an optional id; nested OutputData returns MarketSector records as a
 * list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMarcketSectorDataContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable, so the request can go out with no id at all.
        /// </summary>
        [ProtoMember(1)]
        public long? Id { get; set; }

        public GetMarcketSectorDataContract()
        {

        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<MarketSector> MarketSectorList { get; set; }
        }
    }
}
