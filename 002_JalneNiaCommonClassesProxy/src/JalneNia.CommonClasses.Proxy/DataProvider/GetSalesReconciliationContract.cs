/*
 * Asks for a sales reconciliation report for an optional port and statement date, with a
 * UseOldReport flag sent alongside.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetSalesReconciliationContract : DataExchangeContract
    {
        /// <summary>
        /// The port filter is named Port here rather than PortID, but it is still a nullable long.
        /// </summary>
        [ProtoMember(1)]
        public long? Port { get; set; }
        [ProtoMember(2)]
        public DateTime? StatementDate { get; set; }
        /// <summary>
        /// This is a plain bool, so it reads as false when the caller leaves it unset.
        /// </summary>
        [ProtoMember(3)]
        public Boolean UseOldReport {get;set;}


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<RepSalesReconciliation> SalesReconciliationResultList { get; set; }

        }


    }
}
