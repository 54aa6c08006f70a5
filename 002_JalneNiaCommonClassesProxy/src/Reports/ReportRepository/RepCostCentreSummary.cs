/*
 * Carries one cost centre summary row over protobuf-net. It shares many property names with
 * RepCostCentreFinance but uses its own field numbers, so data written as one cannot be read as
 * the other.
 */
using SLib;
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class RepCostCentreSummary : BaseClass
    {
        [ProtoMember(1)]
        public string CostCentreDescription { get; set; } 
        [ProtoMember(2)]
        public string CostCentre { get; set; } 
        [ProtoMember(3)]
        public decimal? TotalExGST { get; set; } 
        [ProtoMember(4)]
        public decimal? TotalIncGST { get; set; }
        /// <summary>
        /// TotalGST is stored as sent, not computed from TotalIncGST and TotalExGST.
        /// </summary>
        [ProtoMember(5)]
        public decimal? TotalGST { get; set; }
        [ProtoMember(6)]
        public string InvoiceNo { get; set; } 
        [ProtoMember(7)]
        public string PortBankAccountName { get; set; }
        [ProtoMember(8)]
        public string PortBankName { get; set; }
        [ProtoMember(9)]
        public string PortBSBNumber { get; set; }
        [ProtoMember(10)]
        public string PortAccountNumber { get; set; }
        [ProtoMember(11)]
        public string PortSwiftCode { get; set; }
        [ProtoMember(12)]
        public string ClientName { get; set; }
        [ProtoMember(13)]
        public string ContactName { get; set; }
        [ProtoMember(14)]
        public string BillingAddress1 { get; set; }
        [ProtoMember(15)]
        public string BillingAddress2 { get; set; }
        [ProtoMember(16)]
        public string PostCode { get; set; }
        [ProtoMember(17)]
        public string StateDescription { get; set; }
        /// <summary>
        /// InvoiceDate is a string, so any date formatting is done by whoever fills it.
        /// </summary>
        [ProtoMember(18)]
        public string InvoiceDate { get; set; }
        /// <summary>
        /// LevyAmount is a non-nullable decimal, so an unset levy reads as 0 rather than null,
        /// unlike the totals above.
        /// </summary>
        [ProtoMember(19)]
        public decimal LevyAmount { get; set; }
        [ProtoMember(20)]
        public long? RefInvoice { get; set; }
    }



}
