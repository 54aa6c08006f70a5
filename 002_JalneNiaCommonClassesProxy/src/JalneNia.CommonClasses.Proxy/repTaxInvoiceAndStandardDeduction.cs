/*
 * Defines one contractor line of a tax invoice and standard deduction report for protobuf-net and
 * [Serializable] formatters. It combines contractor identity and postal lines, a goods and
 * services description with GST, price and total, the pay run number and date range, the invoice
 * date, and the Equity address and ABN.
 */
#region Internal Usings

#endregion

#region Standard Usings

using System;

using ProtoBuf;

#endregion

#region Other Usings

#endregion

namespace JalneNia.CommonClasses
{
    [Serializable][ProtoContract]
    public class RepTaxInvoiceAndStandardDeduction : BaseClass
    {
        [ProtoMember(1)]
        public Int64 ContractorID { get; set; }

        [ProtoMember(2)]
        public string ContractorName { get; set; }

        [ProtoMember(3)]
        public string ContractorABN { get; set; }

        [ProtoMember(4)]
        public string ContractorPostAddressLine1 { get; set; }

        [ProtoMember(5)]
        public string ContractorPostAddressLine2 { get; set; }

        [ProtoMember(6)]
        public string GoodsAndServiceDescription { get; set; }

        [ProtoMember(7)]
        public double GST { get; set; }

        [ProtoMember(8)]
        public double Price { get; set; }

        [ProtoMember(9)]
        public double Total { get; set; }

        /// <summary>
        /// PayRunNumber alone is nullable; the DateTime members default to DateTime.MinValue when
        /// never set.
        /// </summary>
        [ProtoMember(10)]
        public Int64? PayRunNumber { get; set; }

        [ProtoMember(11)]
        public DateTime InvoiceDate { get; set; }

        [ProtoMember(12)]
        public string EquityAddressLine { get; set; }

        [ProtoMember(13)]
        public string EquityABN { get; set; }

        [ProtoMember(14)]
        public DateTime PayRunFromDate { get; set; }

        [ProtoMember(15)]
        public DateTime PayRunToDate { get; set; }
    }
}
