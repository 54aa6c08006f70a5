/*
 * Sends an optional contractor id and receives ContractorStandardPaymentAndDeduction records in
 * the nested OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorStandardPaymentAndDeductionContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? ContractorId { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Holds ContractorStandardPaymentAndDeduction items even though it is named
            /// ContractorStandardPaymentList, so it is not the same as the list with that name in
            /// GetContractorStandardPaymentContract.
            /// </summary>
            [ProtoMember(1)]
            public List<ContractorStandardPaymentAndDeduction> ContractorStandardPaymentList { get; set; }

        }

        #endregion Output Class

    }
}
