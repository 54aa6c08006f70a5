/*
 * Describes one line of a by-date breakdown report, one row per booking, as a protobuf-net
 * contract. The number in each ProtoMember attribute identifies that property on the wire; its
 * name and position do not. New fields must take an unused number, as BrandName does with 44.
 * Charge amounts are nullable decimals, so a missing charge stays separate from a zero charge.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepByDateBreakDown: BaseClass
    {

    [ProtoMember(1)]
    public string StateDescription { get; set; }

    [ProtoMember(2)]
    public string BookingNumber { get; set; }

    [ProtoMember(3)]
    public string Reference { get; set; }

    [ProtoMember(4)]
    public string VehicleType { get; set; }

    [ProtoMember(5)]
    public string CostCentre { get; set; }

    [ProtoMember(6)]
    public string PassengersName { get; set; }

    /// <summary>
    /// Pickup date and time are carried as text, so this class neither formats them nor parses them
    /// into DateTime.
    /// </summary>
    [ProtoMember(7)]
    public string PUDate { get; set; }

    [ProtoMember(8)]
    public string PUTime { get; set; }

    [ProtoMember(9)]
    public string PULocation { get; set; }

    [ProtoMember(10)]
    public string PUState { get; set; }

    [ProtoMember(11)]
    public string DOLocation { get; set; }

    [ProtoMember(12)]
    public string DOState { get; set; }

    /// <summary>
    /// Each charge column from TOLL to OTH is decimal?. A null is left out of the message and reads
    /// back as null, not 0.
    /// </summary>
    [ProtoMember(13)]
    public decimal? TOLL { get; set; }

    [ProtoMember(14)]
    public decimal? Parking { get; set; }

    [ProtoMember(15)]
    public decimal? Baby_Seats { get; set; }

    [ProtoMember(16)]
    public decimal? Phone { get; set; }

    [ProtoMember(17)]
    public decimal? Water_News { get; set; }

    [ProtoMember(18)]
    public decimal? GRA { get; set; }

    [ProtoMember(19)]
    public decimal? Cleaning { get; set; }

    [ProtoMember(20)]
    public decimal? Trailers { get; set; }

    [ProtoMember(21)]
    public decimal? APFEE { get; set; }

    [ProtoMember(22)]
    public decimal? Water { get; set; }

    [ProtoMember(23)]
    public decimal? BFEE { get; set; }

    [ProtoMember(24)]
    public decimal? AFH { get; set; }

    [ProtoMember(25)]
    public decimal? OTH { get; set; }

    /// <summary>
    /// TotalExGST, TotalGST and TotalIncGST are stored separately, and nothing here checks that
    /// ex-GST plus GST equals the inc-GST figure.
    /// </summary>
    [ProtoMember(26)]
    public decimal? TotalExGST { get; set; }

    [ProtoMember(27)]
    public decimal? TotalGST { get; set; }

    [ProtoMember(28)]
    public decimal? LevyAmount { get; set; }

    [ProtoMember(29)]
    public string ClientName { get; set; }

    [ProtoMember(30)]
    public string BillingAddress1 { get; set; }

    [ProtoMember(31)]
    public string BillingAddress2 { get; set; }

    [ProtoMember(32)]
    public string InvoiceNo { get; set; }

    [ProtoMember(33)]
    public decimal? TotalIncGST { get; set; }

    [ProtoMember(34)]
    public string PostCode { get; set; }

    [ProtoMember(35)]
    public string ContactName { get; set; }

    [ProtoMember(36)]
    public string PortBankAccountName { get; set; }

    [ProtoMember(37)]
    public string PortBankName { get; set; }

    [ProtoMember(38)]
    public string PortBSBNumber { get; set; }

    [ProtoMember(39)]
    public string PortAccountNumber { get; set; }

    [ProtoMember(40)]
    public string PortSwiftCode { get; set; }

    /// <summary>
    /// InvoiceDate is a string here rather than a DateTime, so it arrives exactly as it was
    /// formatted by the sender.
    /// </summary>
    [ProtoMember(41)]
    public string InvoiceDate { get; set; }

    [ProtoMember(42)]
    public decimal? WaitTime { get; set; }

    /// <summary>
    /// Nullable invoice id that sits beside the text InvoiceNo. A null leaves the row with no
    /// invoice id.
    /// </summary>
    [ProtoMember(43)]
    public long? RefInvoice { get; set; }
        /// <summary>
        /// BrandName takes the next free tag after the existing members. Giving it a number already
        /// in use would clash with older fields on the wire.
        /// </summary>
        [ProtoMember(44)]
        public string BrandName { get; set; }
    }
}
