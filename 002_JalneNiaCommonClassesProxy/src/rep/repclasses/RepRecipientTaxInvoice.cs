/*
 * Holds one line of a recipient-created tax invoice for a contractor as a protobuf-net contract,
 * tagged 1 to 36. It covers contractor identity and address, GST-inclusive and exclusive totals,
 * adjustments, cash received, booking details and the reporting period. Every value, including
 * each total, is stored as supplied. The class computes nothing, so whoever fills it must keep the
 * totals consistent with their parts.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
     public class RepRecipientTaxInvoice : BaseClass
    {

        [ProtoMember(1)]
        public string InvoiceNo { get; set; }
        [ProtoMember(2)]
        public DateTime InvoiceDate { get; set; }
        [ProtoMember(3)]
        public long ContractorID { get; set; }
        [ProtoMember(4)]
        public string ContractorCode { get; set; }
        [ProtoMember(5)]
        public string ContractorABN { get; set; }
        [ProtoMember(6)]
        public string ContractorPostAddressLine1 { get; set; }
        [ProtoMember(7)]
        public string ContractorPostAddressLine2 { get; set; }
        [ProtoMember(8)]
       public string ContractorPostDescription { get; set; }
        [ProtoMember(9)]
        public double GSTInclusiveOutputs { get; set; }
        [ProtoMember(10)]
        public double GSTInclusiveInputs { get; set; }
        /// <summary>
        /// Stored, not summed from the two fields above, so it can differ from GSTInclusiveOutputs
        /// plus GSTInclusiveInputs if the producer sets it that way.
        /// </summary>
        [ProtoMember(11)]
        public double TotalGSTInclusive { get; set; }
        [ProtoMember(12)]
        public double AdditionAdjustmentExclGST { get; set; }
        [ProtoMember(13)]
        public double DeductionAdjustmentExclGST { get; set; } 
        [ProtoMember(14)]
        public double AdditionAdjustmentInclGST { get; set; }
        [ProtoMember(15)]
        public double DeductionAdjustmentInclGST { get; set; }
        [ProtoMember(16)]
        public double TotalInvoiceAmount { get; set; }
        [ProtoMember(17)]
        public double SundryItems { get; set; }
        [ProtoMember(18)]
        public double LessCashAlreadyReceivedBySupplier { get; set; }
        [ProtoMember(19)]
        public double NETPayableOnINVOICE { get; set; }
        [ProtoMember(20)]
        public double GSTPayableOnOUTPUTS { get; set; }
        [ProtoMember(21)]
        public double GSTPayableOnINPUTS { get; set; }
        /// <summary>
        /// Stored independently of the two GST payable parts above, like the other totals.
        /// </summary>
        [ProtoMember(22)]
        public double TotalGSTPayable { get; set; }
        [ProtoMember(23)]
        public string ContractorDescription { get; set; }
        [ProtoMember(24)]
        public DateTime BookingDate { get; set; }
        [ProtoMember(25)]
        public string BookingNumber { get; set; }
        [ProtoMember(26)]
        public string BookingDescription { get; set; }
        [ProtoMember(27)]
        public double Adjustments { get; set; }
        [ProtoMember(28)]
        public double CashReceived { get; set; }
        [ProtoMember(29)]
        public double NettINCGST { get; set; }

        /// <summary>
        /// PrintingDate, DateFrom and DateTo are non-nullable, so an unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        [ProtoMember(30)]
        public DateTime PrintingDate { get; set; }

        [ProtoMember(31)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(32)]
        public DateTime DateTo { get; set; }

        [ProtoMember(33)]
        public string AddressAsPerPort { get; set; }

        [ProtoMember(34)]
        public string ABN { get; set; }

        /// <summary>
        /// Nullable, so a missing transaction type or pay run number stays null after a
        /// protobuf-net round trip instead of becoming zero.
        /// </summary>
        [ProtoMember(35)]
        public Nullable<long> RefTransactionType { get; set; }

        [ProtoMember(36)]
        public Nullable<long> PayRunNumber { get; set; }
       
    }
}
