/*
 * Manual invoice list request over a date range; nested OutputData returns ManualInvoiceData
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetManualInvoiceListContract : DataExchangeContract
    {
        /// <summary>
        /// Unlike the nullable range in GetInvoiceListContract, both dates here are required value
        /// types, so an unset bound holds DateTime.MinValue.
        /// </summary>
        [ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(2)]
        public DateTime DateTo { get; set; }

        public GetManualInvoiceListContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ManualInvoiceData> ManualInvoiceList { get; set; }
        }
    }
}
