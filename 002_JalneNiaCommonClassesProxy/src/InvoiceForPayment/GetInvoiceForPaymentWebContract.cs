/*
 * Fetches one invoice by id, with the reply holding a single InvoicePaymentWeb object instead of
 * an Invoice list.
 */
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetInvoiceForPaymentWebContract : DataExchangeContract
    {
        /// <summary>
        /// Non-nullable, so an unset request sends id 0.
        /// </summary>
        [ProtoMember(1)]
        public long InvoiceId { get; set; }

        public GetInvoiceForPaymentWebContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public InvoicePaymentWeb invoice { get; set; }
        }
    }
}
