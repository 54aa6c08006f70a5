/*
 * Cost-centre lookup request with two optional ids, CostCenterId and ClientId. The reply lists the
 * matching CostCenter records.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchCostCenterContract : DataExchangeContract
    {
        /// <summary>
        /// Both ids are nullable, so a caller can send either, both or neither. An unset id is not
        /// written.
        /// </summary>
        [ProtoMember(1)]
        public long? CostCenterId
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public long? ClientId
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<CostCenter> CostCenterList
            { get; set; }
        }
    }
}
