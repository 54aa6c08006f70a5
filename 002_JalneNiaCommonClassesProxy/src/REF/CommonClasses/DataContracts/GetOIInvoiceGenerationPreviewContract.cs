/*
 * Requests an invoice-generation preview for one PortId up to DateTo, with an optional
 * invoice-frequency reference. The nested OutputData returns a list of Invoice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOIInvoiceGenerationPreviewContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long PortId { get; set; }

        [ProtoMember(2)]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Left null when no frequency is given, and protobuf-net then writes nothing for this tag.
        /// </summary>
        [ProtoMember(3)]
        public long? RefInvoiceFrequency { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<Invoice> InvoiceList { get; set; }
        }
    }
}
