/*
 * Carries the request and reply for the invoice adjustments recorded against one manual invoice,
 * keyed by ManualInvoiceID as a string.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetManualInvoiceInvoiceAdjustmentDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string ManualInvoiceID { get; set; }

        /// <summary>
        /// This nested reply type builds on OutputDataA, and its only own member is the adjustment
        /// list under tag 1.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<RepInvoiceAdjustment> InvoiceAdjustmentResultList { get; set; }
        }
    }
}
