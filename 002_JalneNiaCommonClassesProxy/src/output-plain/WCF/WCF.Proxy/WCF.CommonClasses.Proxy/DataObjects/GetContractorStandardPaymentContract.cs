/*
 * Sends an optional standard-payment id and an optional contractor id, and receives
 * ContractorStandardPayment records in the nested OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorStandardPaymentContract : DataExchangeContract
    {
        #region Input Properties

        /// <summary>
        /// Uses the same two-id shape as the standard deduction contract; each id is nullable and
        /// is left off the stream when it is null.
        /// </summary>
        [ProtoMember(1)]
        public long? ContractorStandardPaymentId { get; set; }

        [ProtoMember(2)]
        public long? ContractorId { get; set; }

        #endregion Input Properties

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ContractorStandardPayment> ContractorStandardPaymentList { get; set; }

        }

        #endregion
    }
}
