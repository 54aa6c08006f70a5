/*
 * Holds a date range, an account number and an account group for an internal commission report,
 * with the nested OutputData returning the commission rows.
 */
using System;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [System.Runtime.Serialization.DataContract]
    public class GetInternalCommissionReportContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        /// <summary>
        /// The dates are non-nullable, while both account strings may be null.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime DateTo { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string AccountNo { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string AccountGroup { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<repInternalCommission> InternalCommissionList { get; set; }
        }
    }
}
