/*
 * Defines a data contract for protobuf-net and [Serializable] formatters that holds reconciliation
 * figures keyed by ClientID. Its only logic is three derived sundries figures. Most amounts come
 * as triples of a net-of-GST value, a GST value and a total. Every amount is a nullable decimal,
 * so an absent figure can be told apart from zero. The producer fills the properties and
 * protobuf-net writes them under fixed tag numbers. The receiver rebuilds the object and reads the
 * calculated sundries properties, which are worked out again on its side from the received fields.
 */
#region Internal Usings

#endregion

#region Standard Usings

using System;
using System.Collections.Generic;

using ProtoBuf;

#endregion

#region Other Usings

#endregion

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Each property's identity on the wire is its ProtoMember tag, not its name or its place in
    /// the class. Renaming a property keeps compatibility, but changing or reusing a tag number
    /// breaks reading of data written with the old layout. The class does not derive from
    /// BaseClass, unlike the other report types shown.
    /// </summary>
    [Serializable][ProtoContract]
    public class RepSalesReconciliation
    {
        #region Proto Members

        /// <summary>
        /// Nullable, so a row can be serialized without a client; protobuf-net writes nothing for a
        /// null member and the receiver reads null back.
        /// </summary>
        [ProtoMember(1)]
        public Int64? ClientID { get; set; }

        /// <summary>
        /// Net-of-GST amounts per revenue stream. Tags 2 to 7 pair by position with the GST amounts
        /// at tags 8 to 13 and the totals at tags 18 to 23, so the grouping is by tag range, not by
        /// stream.
        /// </summary>
        [ProtoMember(2)]
        public decimal? NettOfGstAllOtherOffloaderRevenue { get; set; }

        [ProtoMember(3)]
        public decimal? NettOfGstInernationalOffloaderRevenue { get; set; }

        [ProtoMember(4)]
        public decimal? NettOfGstMelFleetRevenue { get; set; }

        [ProtoMember(5)]
        public decimal? NettOfGstMelOffloaderRevenue { get; set; }

        [ProtoMember(6)]
        public decimal? NettOfGstSydFleetRevenue { get; set; }

        [ProtoMember(7)]
        public decimal? NettOfGstSydOffloaderRevenue { get; set; }

        [ProtoMember(8)]
        public decimal? GstAllOtherOffloaderRevenue { get; set; }

        [ProtoMember(9)]
        public decimal? GstInernationalOffloaderRevenue { get; set; }

        [ProtoMember(10)]
        public decimal? GstMelFleetRevenue { get; set; }

        [ProtoMember(11)]
        public decimal? GstMelOffloaderRevenue { get; set; }

        [ProtoMember(12)]
        public decimal? GstSydFleetRevenue { get; set; }

        [ProtoMember(13)]
        public decimal? GstSydOffloaderRevenue { get; set; }

        /// <summary>
        /// Sundries is spread over tags 14, 15 and 24. NettOfGstSundries and GstSundries feed the
        /// payable sundries properties below, which subtract the airport pickup fee from them.
        /// </summary>
        [ProtoMember(14)]
        public decimal? NettOfGstSundries { get; set; }

        [ProtoMember(15)]
        public decimal? GstSundries { get; set; }

        /// <summary>
        /// The Total1 triple sits at tags 16, 17 and 26, and Total2 at tags 48 to 50. The class
        /// stores these sums as sent and never checks them against their parts.
        /// </summary>
        [ProtoMember(16)]
        public decimal? NettOfGstTotal1 { get; set; }

        [ProtoMember(17)]
        public decimal? GstTotal1 { get; set; }

        [ProtoMember(18)]
        public decimal? TotalAllOtherOffloaderRevenue { get; set; }

        [ProtoMember(19)]
        public decimal? TotalInernationalOffloaderRevenue { get; set; }

        [ProtoMember(20)]
        public decimal? TotalMelFleetRevenue { get; set; }

        [ProtoMember(21)]
        public decimal? TotalMelOffloaderRevenue { get; set; }

        [ProtoMember(22)]
        public decimal? TotalSydFleetRevenue { get; set; }

        [ProtoMember(23)]
        public decimal? TotalSydOffloaderRevenue { get; set; }

        [ProtoMember(24)]
        public decimal? TotalSundries { get; set; }

        /// <summary>
        /// The admin fee total has tag 25, while its net and GST parts sit at tags 32 and 37.
        /// </summary>
        [ProtoMember(25)]
        public decimal? TotalAdminFee { get; set; }

        [ProtoMember(26)]
        public decimal? TotalTotal1 { get; set; }

        /// <summary>
        /// Cash receipts and LastPeriodsDebtorBalance (tag 51) have no GST split and stand as
        /// single figures.
        /// </summary>
        [ProtoMember(27)]
        public decimal? CashReceipts { get; set; }

        /// <summary>
        /// The tax-invoice figures come in four kinds: debit or credit, with or without GST. Each
        /// kind appears bare at tags 28 to 31, with a Gst prefix at 33 to 36 and with a Total
        /// prefix at 38 to 41.
        /// </summary>
        [ProtoMember(28)]
        public decimal? DebitTaxInvoicesWithGST { get; set; }

        [ProtoMember(29)]
        public decimal? CreditTaxInvoicesWithGST { get; set; }

        [ProtoMember(30)]
        public decimal? DebitTaxInvoicesExGST { get; set; }

        [ProtoMember(31)]
        public decimal? CreditTaxInvoicesExGST { get; set; }

        [ProtoMember(32)]
        public decimal? NettOfGstAdminFee { get; set; }

        [ProtoMember(33)]
        public decimal? GstDebitTaxInvoicesWithGST { get; set; }

        [ProtoMember(34)]
        public decimal? GstCreditTaxInvoicesWithGST { get; set; }

        [ProtoMember(35)]
        public decimal? GstDebitTaxInvoicesExGST { get; set; }

        [ProtoMember(36)]
        public decimal? GstCreditTaxInvoicesExGST { get; set; }

        [ProtoMember(37)]
        public decimal? GstAdminFee { get; set; }

        [ProtoMember(38)]
        public decimal? TotalDebitTaxInvoicesWithGST { get; set; }

        [ProtoMember(39)]
        public decimal? TotalCreditTaxInvoicesWithGST { get; set; }

        [ProtoMember(40)]
        public decimal? TotalDebitTaxInvoicesExGST { get; set; }

        [ProtoMember(41)]
        public decimal? TotalCreditTaxInvoicesExGST { get; set; }

        [ProtoMember(42)]
        public decimal? NettOfGstPlusRevenue { get; set; }

        [ProtoMember(43)]
        public decimal? GstPlusRevenue { get; set; }

        [ProtoMember(44)]
        public decimal? TotalPlusRevenue { get; set; }

        [ProtoMember(45)]
        public decimal? NettOfGstPlusInternationalRevenue { get; set; }

        [ProtoMember(46)]
        public decimal? GstPlusInternationalRevenue { get; set; }

        [ProtoMember(47)]
        public decimal? TotalPlusInternationalRevenue { get; set; }

        [ProtoMember(48)]
        public decimal? NettOfGstTotal2 { get; set; }

        [ProtoMember(49)]
        public decimal? GstTotal2 { get; set; }

        [ProtoMember(50)]
        public decimal? TotalTotal2 { get; set; }

        [ProtoMember(51)]
        public decimal? LastPeriodsDebtorBalance { get; set; }

        [ProtoMember(52)]
        public decimal? NettOfGstSeqFleetRevenue { get; set; }

        [ProtoMember(53)]
        public decimal? NettOfGstSeqOffloaderRevenue { get; set; }

        [ProtoMember(54)]
        public decimal? GstSeqFleetRevenue { get; set; }

        [ProtoMember(55)]
        public decimal? GstSeqOffloaderRevenue { get; set; }

        [ProtoMember(56)]
        public decimal? TotalSeqFleetRevenue { get; set; }

        [ProtoMember(57)]
        public decimal? TotalSeqOffloaderRevenue { get; set; }

        [ProtoMember(58)]
        public decimal? NettOfGstRevenueTotal { get; set; }

        [ProtoMember(59)]
        public decimal? GstRevenueTotal { get; set; }

        [ProtoMember(60)]
        public decimal? RevenueTotal { get; set; }

        [ProtoMember(61)]
        public decimal? NettOfGstLevyAmount { get; set; }

        [ProtoMember(62)]
        public decimal? GstLevyAmount { get; set; }

        [ProtoMember(63)]
        public decimal? TotalLevyAmount { get; set; }

        [ProtoMember(64)]
        public decimal? NettOfGstADLFleetRevenue { get; set; }

        [ProtoMember(65)]
        public decimal? NettOfGstADLOffloaderRevenue { get; set; }

        [ProtoMember(66)]
        public decimal? GstADLFleetRevenue { get; set; }

        [ProtoMember(67)]
        public decimal? GstADLOffloaderRevenue { get; set; }

        [ProtoMember(68)]
        public decimal? TotalADLFleetRevenue { get; set; }

        [ProtoMember(69)]
        public decimal? TotalADLOffloaderRevenue { get; set; }

        [ProtoMember(70)]
        public decimal? NettOfGstPerthFleetRevenue { get; set; }

        [ProtoMember(71)]
        public decimal? NettOfGstPerthOffloaderRevenue { get; set; }

        [ProtoMember(72)]
        public decimal? GstPerthFleetRevenue { get; set; }

        [ProtoMember(73)]
        public decimal? GstPerthOffloaderRevenue { get; set; }

        [ProtoMember(74)]
        public decimal? TotalPerthFleetRevenue { get; set; }

        [ProtoMember(75)]
        public decimal? TotalPerthOffloaderRevenue { get; set; }

        [ProtoMember(76)]
        public decimal? NettOfGstDrwFleetRevenue { get; set; }

        [ProtoMember(77)]
        public decimal? NettOfGstDrwOffloaderRevenue { get; set; }

        [ProtoMember(78)]
        public decimal? GstDrwFleetRevenue { get; set; }

        [ProtoMember(79)]
        public decimal? GstDrwOffloaderRevenue { get; set; }

        [ProtoMember(80)]
        public decimal? TotalDrwFleetRevenue { get; set; }

        [ProtoMember(81)]
        public decimal? TotalDrwOffloaderRevenue { get; set; }

        [ProtoMember(82)]
        public decimal? NettOfGstCNSFleetRevenue { get; set; }

        [ProtoMember(83)]
        public decimal? NettOfGstCNSOffloaderRevenue { get; set; }

        [ProtoMember(84)]
        public decimal? GstCNSFleetRevenue { get; set; }

        [ProtoMember(85)]
        public decimal? GstCNSOffloaderRevenue { get; set; }

        [ProtoMember(86)]
        public decimal? TotalCNSFleetRevenue { get; set; }

        [ProtoMember(87)]
        public decimal? TotalCNSOffloaderRevenue { get; set; }

        /// <summary>
        /// Tags 88 to 90. The net and GST parts are subtracted from the sundries figures by the
        /// calculated properties; TotalAirportPickupFee takes no part in them.
        /// </summary>
        [ProtoMember(88)]
        public decimal? NettOfGstAirportPickupFee { get; set; }

        [ProtoMember(89)]
        public decimal? GstAirportPickupFee { get; set; }

        [ProtoMember(90)]
        public decimal? TotalAirportPickupFee { get; set; }

        [ProtoMember(91)]
        public decimal? NettOfGstAKLFleetRevenue { get; set; }

        [ProtoMember(92)]
        public decimal? NettOfGstAKLOffloaderRevenue { get; set; }

        [ProtoMember(93)]
        public decimal? NettOfGstQUEFleetRevenue { get; set; }

        [ProtoMember(94)]
        public decimal? NettOfGstQUEOffloaderRevenue { get; set; }

        [ProtoMember(95)]
        public decimal? NettOfGstCHCFleetRevenue { get; set; }

        [ProtoMember(96)]
        public decimal? NettOfGstCHCOffloaderRevenue { get; set; }

        [ProtoMember(97)]
        public decimal? GstAKLFleetRevenue { get; set; }

        [ProtoMember(98)]
        public decimal? GstAKLOffloaderRevenue { get; set; }

        [ProtoMember(99)]
        public decimal? GstQUEFleetRevenue { get; set; }

        [ProtoMember(100)]
        public decimal? GstQUEOffloaderRevenue { get; set; }

        [ProtoMember(101)]
        public decimal? GstCHCFleetRevenue { get; set; }

        [ProtoMember(102)]
        public decimal? GstCHCOffloaderRevenue { get; set; }

        [ProtoMember(103)]
        public decimal? TotalAKLFleetRevenue { get; set; }

        [ProtoMember(104)]
        public decimal? TotalAKLOffloaderRevenue { get; set; }

        [ProtoMember(105)]
        public decimal? TotalQUEFleetRevenue { get; set; }

        [ProtoMember(106)]
        public decimal? TotalQUEOffloaderRevenue { get; set; }

        [ProtoMember(107)]
        public decimal? TotalCHCFleetRevenue { get; set; }

        [ProtoMember(108)]
        public decimal? TotalCHCOffloaderRevenue { get; set; }

        [ProtoMember(109)]
        public decimal? NettOfGstHBAFleetRevenue { get; set; }

        [ProtoMember(110)]
        public decimal? NettOfGstHBAOffloaderRevenue { get; set; }

        [ProtoMember(111)]
        public decimal? GstHBAFleetRevenue { get; set; }

        [ProtoMember(112)]
        public decimal? GstHBAOffloaderRevenue { get; set; }

        [ProtoMember(113)]
        public decimal? TotalHBAFleetRevenue { get; set; }

        [ProtoMember(114)]
        public decimal? TotalHBAOffloaderRevenue { get; set; }

        [ProtoMember(115)]
        public decimal? NettOfGstLSTFleetRevenue { get; set; }

        [ProtoMember(116)]
        public decimal? NettOfGstLSTOffloaderRevenue { get; set; }

        [ProtoMember(117)]
        public decimal? GstLSTFleetRevenue { get; set; }

        [ProtoMember(118)]
        public decimal? GstLSTOffloaderRevenue { get; set; }

        [ProtoMember(119)]
        public decimal? TotalLSTFleetRevenue { get; set; }

        [ProtoMember(120)]
        public decimal? TotalLSTOffloaderRevenue { get; set; }
        
        /// <summary>
        /// Ledger is the only string member and sits between decimal groups. Its tag 121 must stay
        /// as it is, even though the members after it continue the revenue triples.
        /// </summary>
        [ProtoMember(121)]
        public string Ledger { get; set; }

        /// <summary>
        /// Tags 1 to 127 are all in use, so any new member needs 128 or higher.
        /// </summary>
        [ProtoMember(122)]
        public decimal? NettOfGstSGFleetRevenue { get; set; }

        [ProtoMember(123)]
        public decimal? NettOfGstSGOffloaderRevenue { get; set; }

        [ProtoMember(124)]
        public decimal? GstSGFleetRevenue { get; set; }

        [ProtoMember(125)]
        public decimal? GstSGOffloaderRevenue { get; set; }

        [ProtoMember(126)]
        public decimal? TotalSGFleetRevenue { get; set; }

        [ProtoMember(127)]
        public decimal? TotalSGOffloaderRevenue { get; set; }

        #endregion Proto Members

        #region Calculated Properties

        /// <summary>
        /// These calculated properties carry no ProtoMember, so they are never sent; each side
        /// computes them from the received fields when read. GetValueOrDefault turns null into 0,
        /// so a missing part counts as zero and the result is never null. For example, net sundries
        /// 100 and net pickup fee 30 give 70, and both null give 0.
        /// </summary>
        public decimal NettOfGstPayableSundries { get { return (this.NettOfGstSundries.GetValueOrDefault() - this.NettOfGstAirportPickupFee.GetValueOrDefault()); } }
        /// <summary>
        /// The same rule holds for the GST part: GST sundries 10 minus GST pickup fee 3 gives 7.
        /// Null sundries with a fee of 3 gives -3, since nothing clamps the result.
        /// </summary>
        public decimal GstPayableSundries { get { return (this.GstSundries.GetValueOrDefault() - this.GstAirportPickupFee.GetValueOrDefault()); } }
        /// <summary>
        /// Built from the two properties above, not from TotalSundries and TotalAirportPickupFee.
        /// With the figures above it gives 70 + 7 = 77, whatever the stored totals hold.
        /// </summary>
        public decimal TotalPayableSundries { get { return (this.NettOfGstPayableSundries + this.GstPayableSundries); } }

        #endregion Calculated Properties
    }
}
