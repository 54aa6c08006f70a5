/*
 * Request for OffloadZoneRateKey records with three optional references: key id, zone base and
 * port. The nested OutputData returns OffloadZoneRateKey records as a list.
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
    public class GetOffloadZoneRateKeyContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OffloadZoneRateKeyId { get; set; }
        [ProtoMember(2)]
        public long? OffloadZoneBaseId { get; set; }
        /// <summary>
        /// Tag 3 is the highest request tag here, so a new member would take 4 rather than reuse an
        /// existing number.
        /// </summary>
        [ProtoMember(3)]
        public long? PortId { get; set; }
        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<OffloadZoneRateKey> OffloadZoneRateKeyList { get; set; }
        }
    }
}
