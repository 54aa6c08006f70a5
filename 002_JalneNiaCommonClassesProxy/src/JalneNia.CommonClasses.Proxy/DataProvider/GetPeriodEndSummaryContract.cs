/*
 * Fetches a period-end summary filtered by an optional port, client and statement date, returning
 * RepPeriodEndSummary rows.
 */
using System;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetPeriodEndSummaryContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable longs let the caller leave port or client unset instead of sending 0.
        /// </summary>
        [ProtoMember(1)]
        public long? PortID { get; set; }
        [ProtoMember(2)]
        public long? ClientID { get; set; }
        [ProtoMember(3)]
        public DateTime? StatementDate { get; set; }
        
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<RepPeriodEndSummary> PeriodEndSummaryResultList {get;set;}

        }


    }
}
