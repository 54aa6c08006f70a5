/*
 * Holds the invoice id of a controlled account tax invoice and the nested OutputData, which
 * returns one invoice result together with the booking payments.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetControlledAccountTaxInvoiceContract : DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public long InvoiceId { get; set; }

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public RepManualInvoice ManualInvoiceResult { get; set; }

            /// <summary>
            /// Tag 2 keeps the payment list distinct from the invoice at tag 1.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(2)]
            public List<CreditCardResponse> BookingPaymentList { get; set; }
        }
    }
}
