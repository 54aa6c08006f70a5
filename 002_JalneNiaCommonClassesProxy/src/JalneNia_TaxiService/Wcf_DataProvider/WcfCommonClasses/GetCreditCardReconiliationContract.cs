/*
 * Holds a date range and a client port string for a credit card reconciliation report, with the
 * nested OutputData carrying the reconciliation rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCreditCardReconiliationContract : DataExchangeContract
    {
        /// <summary>
        /// Both dates are non-nullable, so the range always has two values.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime FromDate { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime ToDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string ClientPort { get; set; }

            [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<repCreditCardReconiliation> CreditCardReconiliationList { get; set; }
        }
    }
}
