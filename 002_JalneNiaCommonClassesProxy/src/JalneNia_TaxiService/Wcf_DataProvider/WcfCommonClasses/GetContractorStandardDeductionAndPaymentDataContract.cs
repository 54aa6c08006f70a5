/*
 * Holds an optional date range and a port filter for a contractor standard deduction and payment
 * query, with the nested OutputData returning the deduction rows.
 */
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorStandardDeductionAndPaymentDataContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable dates let a caller send either bound unset.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime? FromDate { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime? ToDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string PortIds { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<ContractorStandardDeduction> ContractorStandardDeductionList { get; set; }
        }

    }
}
