/*
 * Holds one summarised by-date report row as a protobuf-net contract. It shares many booking,
 * client and port bank fields with RepByDateBreakDown, but its tag numbers are its own, so the two
 * messages cannot be read as each other.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepByDateSummary: BaseClass
    {
    [ProtoMember(1)]
    public string ClientAccountNo { get; set; }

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

    [ProtoMember(7)]
    public string PUDate { get; set; }

    [ProtoMember(8)]
    public string PUTime { get; set; }

    [ProtoMember(9)]
    public string PULocation { get; set; }

    [ProtoMember(10)]
    public string DOLocation { get; set; }

    /// <summary>
    /// Unlike the breakdown row, these totals are non-nullable decimals, so a value absent from the
    /// message reads back as 0 rather than null.
    /// </summary>
    [ProtoMember(11)]
    public decimal TotalExGST { get; set; }

    [ProtoMember(12)]
    public decimal TotalIncGST { get; set; }

    [ProtoMember(13)]
    public decimal LevyAmount { get; set; }

    [ProtoMember(14)]
    public string ClientName { get; set; }

    [ProtoMember(15)]
    public string BillingAddress1 { get; set; }

    [ProtoMember(16)]
    public string BillingAddress2 { get; set; }

    [ProtoMember(17)]
    public string InvoiceNo { get; set; }

    [ProtoMember(18)]
    public string ContactName { get; set; }

    [ProtoMember(19)]
    public string StateDescription { get; set; }

    [ProtoMember(20)]
    public string PostCode { get; set; }

    [ProtoMember(21)]
    public string PortBankAccountName { get; set; }

    [ProtoMember(22)]
    public string PortBankName { get; set; }

    [ProtoMember(23)]
    public string PortBSBNumber { get; set; }

    [ProtoMember(24)]
    public string PortAccountNumber { get; set; }

    [ProtoMember(25)]
    public string PortSwiftCode { get; set; }

    [ProtoMember(26)]
    public string InvoiceDate { get; set; }

    /// <summary>
    /// Nullable invoice id kept alongside the text InvoiceNo. A null leaves the row without an
    /// invoice id.
    /// </summary>
    [ProtoMember(27)]
    public long? RefInvoice { get; set; }
        [ProtoMember(28)]
        public string BrandName { get; set; }

    }
}
