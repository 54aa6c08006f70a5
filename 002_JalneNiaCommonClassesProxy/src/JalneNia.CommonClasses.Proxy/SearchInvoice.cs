/*
 * Invoice search request. A SearchInvoiceFilterObject goes out under tag 1, and the nested
 * OutputData returns the matching invoices as InvoiceList.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchInvoice : DataExchangeContract
    {
        [ProtoMember(1)]
        public SearchInvoiceFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Invoice> InvoiceList
            {
                get;
                set;
            }
        }
    }
}
