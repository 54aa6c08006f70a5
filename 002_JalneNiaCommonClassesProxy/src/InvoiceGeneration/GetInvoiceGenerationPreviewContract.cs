/*
 * Invoice generation preview for one port and a month and year; nested OutputData returns the
 * previewed invoices as a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetInvoiceGenerationPreviewContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long PortId { get; set; }

        /// <summary>
        /// Nothing here limits Month to 1–12 or Year to any range; both are plain ints.
        /// </summary>
        [ProtoMember(2)]
        public int Month { get; set; }

        [ProtoMember(3)]
        public int Year { get; set; }

        public GetInvoiceGenerationPreviewContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Invoice> InvoiceList { get; set; }
        }

    }
}
