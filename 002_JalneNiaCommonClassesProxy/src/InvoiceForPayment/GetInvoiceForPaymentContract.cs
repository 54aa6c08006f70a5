/*
 * Invoice request keyed by a non-nullable client id; the invoices come back in nested OutputData's
 * InvoiceList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetInvoiceForPaymentContract : DataExchangeContract
    {
        /// <summary>
        /// Not nullable, so an unset request sends client id 0.
        /// </summary>
        [ProtoMember(1)]
        public long ClientId { get; set; }

        public GetInvoiceForPaymentContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            public List<Invoice> InvoiceList { get; set; }
        }
    }
}
