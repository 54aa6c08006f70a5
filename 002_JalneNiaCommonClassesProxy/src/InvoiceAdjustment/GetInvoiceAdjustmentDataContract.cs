/*
 * Invoice adjustment lookup by optional client id, invoice number or account number; OutputData
 * returns the client, invoices, unallocated and allocated adjustments, standard narrations and an
 * unallocated payments total.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetInvoiceAdjustmentDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoMember(2)]
        public string InvoiceNumber { get; set; }

        [ProtoMember(3)]
        public string AccountNumber { get; set; }

        public GetInvoiceAdjustmentDataContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
      
            [ProtoMember(1)]
            public Client Client { get; set; }

            [ProtoMember(2)]
            public List<Invoice> InvoiceList { get; set; }

            [ProtoMember(3)]
            public List<InvoiceAdjustment> UnallocatedAdjustmentList { get; set; }
            [ProtoMember(4)]
            public List< StandardNarration> StandardNarrationList { get; set; }
            /// <summary>
            /// A single decimal total, not a list; it reads as 0 when never set.
            /// </summary>
            [ProtoMember(5)]
            public decimal UnallocatedPayments { get; set; }
            /// <summary>
            /// Allocated entries use the AllocatedPayments type, while unallocated ones at tag 3
            /// use InvoiceAdjustment.
            /// </summary>
            [ProtoMember(6)]
            public List<AllocatedPayments> AllocatedAdjustmentList { get; set; }
        }
    }
}
