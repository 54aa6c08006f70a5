/*
 * Holds one sales and journal reconciliation row as a protobuf-net contract, where each stored
 * amount is paired with a string code field. The get-only properties regroup those amounts into
 * fleet and offload revenue, a per-region split of the account maintenance fee and a grand total.
 * The derived values are untagged, so only the stored amounts and codes are serialized and every
 * total is recomputed on each read.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
     [ProtoContract]
    public class RepSalesAndJournalReconciliation:BaseClass
    {
         [ProtoMember(1)]
         public double TradeDebtors { get; set; }

         [ProtoMember(2)]
         public string CodeTradeDebtors { get; set; }

         [ProtoMember(3)]
         public double MelFleetRevenue { get; set; }

         [ProtoMember(4)]
         public string CodeMelFleetRevenue { get; set; }

         [ProtoMember(5)]
         public double SydFleetRevenue { get; set; }

         [ProtoMember(6)]
         public string CodeSydFleetRevenue { get; set; }

         [ProtoMember(7)]
         public double SeqFleetRevenue { get; set; }

         [ProtoMember(8)]
         public string CodeSeqFleetRevenue { get; set; }
         
         [ProtoMember(9)]
         public double MelOffloadRevenue { get; set; }

         [ProtoMember(10)]
         public string CodeMelOffloadRevenue { get; set; }

         [ProtoMember(11)]
         public double SydOffloadRevenue { get; set; }

         [ProtoMember(12)]
         public string CodeSydOffloadRevenue { get; set; }

         [ProtoMember(13)]
         public double SeqOffloadRevenue { get; set; }

         [ProtoMember(14)]
         public string CodeSeqOffloadRevenue { get; set; }

         [ProtoMember(15)]
         public double AllOtherOffloadRevenue { get; set; }

         [ProtoMember(16)]
         public string CodeAllOtherOffloadRevenue { get; set; }

         [ProtoMember(17)]
         public double InternationalOffloadRevenue { get; set; }

         [ProtoMember(18)]
         public string CodeInternationalOffloadRevenue { get; set; }

         [ProtoMember(19)]
         public double SundryIncome { get; set; }

         [ProtoMember(20)]
         public string CodeSundryIncome { get; set; }

         [ProtoMember(21)]
         public double GST { get; set; }

         [ProtoMember(22)]
         public string CodeGST { get; set; }

         [ProtoMember(23)]
         public double AccountMaintenanceFee { get; set; }

         [ProtoMember(24)]
         public string CodeAccountMaintenanceFee { get; set; }

        /// <summary>
        /// Tags 25, 27 and 29 are not used by any member here. The Mel, Syd and Seq maintenance fee
        /// amounts are derived below, so only their codes carry tags.
        /// </summary>
        [ProtoMember(26)]
         public string CodeMelAccountMaintenanceFee { get; set; }
        [ProtoMember(28)]
         public string CodeSydAccountMaintenanceFee { get; set; }

         [ProtoMember(30)]
         public string CodeSeqAccountMaintenanceFee { get; set; }

         [ProtoMember(31)]
         public double Sales { get; set; }

         [ProtoMember(32)]
         public double OffloadSales { get; set; }

         [ProtoMember(33)]
         public double AdminFee { get; set; }

         [ProtoMember(34)]
         public double Total { get; set; }

         /// <summary>
         /// Half of AccountMaintenanceFee; for example a fee of 300 gives 150, the same as
         /// SydAccountMaintenanceFee.
         /// </summary>
         public double MelAccountMaintenanceFee
         {
             get
             {
                 return (this.AccountMaintenanceFee / 2d);
             }
         }

         public double SydAccountMaintenanceFee
         {
             get
             {
                 return (this.AccountMaintenanceFee / 2d);
             }
         }

         /// <summary>
         /// Returns AccountMaintenanceFee unchanged, so a fee of 300 gives 300 here while the Mel
         /// and Syd values each give 150.
         /// </summary>
         public double SeqAccountMaintenanceFee
         {
             get
             {
                 return (this.AccountMaintenanceFee);
             }
         }
         
         /// <summary>
         /// Sum of the three regional fleet revenues; for example 100 + 200 + 50 gives 350.
         /// </summary>
         public double FleetRevenue
         {
             get
             {
                 return (this.MelFleetRevenue + this.SydFleetRevenue + this.SeqFleetRevenue);
             }
         }

         /// <summary>
         /// Adds the three regional offload revenues plus all-other and international offload
         /// revenue.
         /// </summary>
         public double OffloadRevenue
         {
             get
             {
                 return (this.MelOffloadRevenue + this.SydOffloadRevenue + this.SeqOffloadRevenue + this.AllOtherOffloadRevenue + this.InternationalOffloadRevenue);
             }
         }

         /// <summary>
         /// Uses the whole AccountMaintenanceFee rather than the regional split, and leaves out
         /// Sales, OffloadSales, AdminFee and Total. For example, debtors -700, fleet 350, offload
         /// 200, sundry 20, GST 30 and fee 100 give 0.
         /// </summary>
         public double GrandTotal
         {
             get
             {
                 return (this.TradeDebtors + this.FleetRevenue + this.OffloadRevenue + this.SundryIncome + this.GST + this.AccountMaintenanceFee);
             }
         }

    }
}
