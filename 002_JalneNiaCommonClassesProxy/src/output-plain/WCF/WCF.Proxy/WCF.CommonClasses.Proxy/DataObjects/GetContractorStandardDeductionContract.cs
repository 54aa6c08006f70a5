/*
 * Sends an optional deduction id and an optional contractor id, and receives
 * ContractorStandardDeduction records in the nested OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorStandardDeductionContract : DataExchangeContract
    {
        #region Input Properties

        /// <summary>
        /// The two ids are nullable and independent of each other, so any mix of set and unset
        /// values can be sent.
        /// </summary>
        [ProtoMember(1)]
        public long? ContractorStandardDeductionId { get; set; }

        [ProtoMember(2)]
        public long? ContractorId { get; set; }

        #endregion Input Properties

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ContractorStandardDeduction> ContractorStandardDeductionList { get; set; }

        }

        #endregion
    }
}
