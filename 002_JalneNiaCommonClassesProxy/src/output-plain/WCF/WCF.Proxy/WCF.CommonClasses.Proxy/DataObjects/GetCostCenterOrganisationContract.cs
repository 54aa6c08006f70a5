/*
 * Sends an optional cost centre organisation id and an optional client reference, and receives
 * CostCenterOrganisation records in the nested OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCostCenterOrganisationContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? CostCentreOrganisationId { get; set; }

        /// <summary>
        /// This client filter is named RefClient, whereas GetCostCenterDataContract calls its
        /// filter ClientId; both are nullable longs at tag 2.
        /// </summary>
        [ProtoMember(2)]
        public long? RefClient { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<CostCenterOrganisation> CostCentreOrganisationList { get; set; }
        }

        #endregion
    }
}
