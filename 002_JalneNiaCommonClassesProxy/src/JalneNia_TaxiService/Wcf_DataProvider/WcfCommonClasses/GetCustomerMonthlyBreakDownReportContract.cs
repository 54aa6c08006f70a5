/*
 * Holds the year of a customer monthly breakdown report and the nested OutputData that returns the
 * monthly rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.ExceptionCare;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCustomerMonthlyBreakDownReportContract : DataExchangeContract
    {
        //Parameters
        [ProtoBuf.ProtoMember(1)]
        public Int32 Year { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepCustomerMonthlyBreakdown> RepCustomerMonthlyBreakdownResultList { get; set; }
        }
    }
}
