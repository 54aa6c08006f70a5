/*
 * Sends an optional cost centre id and an optional client id, and receives CostCenter records as
 * CostCentreList in the nested OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCostCenterDataContract : DataExchangeContract
    {
        /// <summary>
        /// Both filters are nullable, and a null id is not written to the stream.
        /// </summary>
        [ProtoMember(1)]
        public long? CostCentreId { get; set; }
        
        [ProtoMember(2)]
        public long? ClientId { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<CostCenter> CostCentreList { get; set; }
        }
    
        #endregion
    }
}
