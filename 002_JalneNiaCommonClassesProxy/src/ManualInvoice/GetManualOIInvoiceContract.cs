/*
 * Loads one manual invoice by id, answering with the invoice, its client and its item list as
 * three members of nested OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetManualOIInvoiceContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long Id { get; set; }

        public GetManualOIInvoiceContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A single Invoice object, not a list; tags 2 and 3 add its client and items.
            /// </summary>
            [ProtoMember(1)]
            public Invoice ManualInvoice { get; set; }

            [ProtoMember(2)]
            public Client Client { get; set; }

            [ProtoMember(3)]
            public List<InvoiceItem> ManualInvoiceItemList { get; set; }
        }
    }
}
