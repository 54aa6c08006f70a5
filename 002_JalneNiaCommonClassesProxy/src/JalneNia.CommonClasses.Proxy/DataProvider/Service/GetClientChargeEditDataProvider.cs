/*
 * Request and reply shape for loading a client's charge setup for editing. The outer contract
 * sends two optional keys. The nested OutputData returns the client charge record together with
 * the lookup lists an editor draws on, from rate and zone keys to discounts, regions, statement
 * types and offload keys.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientChargeEditDataContract : DataExchangeContract {
        /// <summary>
        /// Tag numbers identify each member on the protobuf wire, so renumbering or reusing one
        /// breaks peers built against this layout. Both keys are nullable, so either can be left
        /// unset instead of being sent as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? PortId { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA {

            [ProtoBuf.ProtoMember(1)]
            public ClientChargeObject ClientChargeObject { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<RateKey> RateKeyList { get; set; }

            [ProtoBuf.ProtoMember(3)]
            public List<ConditionChargeKey> ConditionChargeKeyList { get; set; }

            [ProtoBuf.ProtoMember(4)]
            public List<ZoneRateKey> ZoneRateKeyList { get; set; }

            [ProtoBuf.ProtoMember(5)]
            public List<Discount> DiscountList { get; set; }

            [ProtoBuf.ProtoMember(6)]
            public List<Region> RegionList { get; set; }

            [ProtoBuf.ProtoMember(7)]
            public List<StatementType> StatementTypeList { get; set; }

            [ProtoBuf.ProtoMember(8)]
            public List<OffloadConditionChargeKey> OffloadConditionList { get; set; }

            [ProtoBuf.ProtoMember(9)]
            public List<OffloadZoneRateKey> OffloadZoneRateKeyList { get; set; }

            [ProtoBuf.ProtoMember(10)]
            public List<PersonChargeKey> PersonChargeKeyList { get; set; }

            [ProtoBuf.ProtoMember(11)]
            public List<OffloadRateKey> OffloadRateKeyList { get; set; }
        }
    }
}
