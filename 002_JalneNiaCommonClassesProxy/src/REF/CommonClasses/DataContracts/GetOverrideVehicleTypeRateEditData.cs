/*
 * Edit-data request for override vehicle type rates. Given an optional client and port, OutputData
 * returns three separate key lists, RateKey, ConditionChargeKey and ZoneRateKey, under tags 1 to
 * 3.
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
    public class GetOverrideVehicleTypeRateEditDataContract : DataExchangeContract
    {
        /// <summary>
        /// Both ids are nullable and may be omitted independently.
        /// </summary>
        [ProtoMember(1)]
        public long? ClientId { get; set; }
        [ProtoMember(2)]
        public long? PortId { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<RateKey> RateKeyList { get; set; }
            [ProtoMember(2)]
            public List<ConditionChargeKey> ConditionChargeKeyList { get; set; }
            [ProtoMember(3)]
            public List<ZoneRateKey> ZoneRateKeyList { get; set; }
        }
    }
}
