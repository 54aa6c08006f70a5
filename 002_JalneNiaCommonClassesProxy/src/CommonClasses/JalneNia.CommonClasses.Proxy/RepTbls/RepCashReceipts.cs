/*
 * Carries one cash-receipt report row as a protobuf-net contract keyed by its ProtoMember tags.
 * The row joins receipt, client, payment type and invoice details.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepCashReceipts: BaseClass
    {
    [ProtoMember(1)]
    public long ReceiptNumber { get; set; }

    [ProtoMember(2)]
    public long ClientID { get; set; }

    [ProtoMember(3)]
    public string ClientAccountNumber { get; set; }

    [ProtoMember(4)]
    public string ClientDescription { get; set; }

    [ProtoMember(5)]
    public string ClientRefNumber { get; set; }

    [ProtoMember(6)]
    public DateTime ReceiptDate { get; set; }

    [ProtoMember(7)]
    public long PaymentTypeID { get; set; }

    [ProtoMember(8)]
    public string PaymentTypeCode { get; set; }

    [ProtoMember(9)]
    public string PaymentType { get; set; }

    [ProtoMember(10)]
    public string InvoiceNo { get; set; }

    [ProtoMember(11)]
    public DateTime InvoiceDate { get; set; }

    /// <summary>
    /// Invoice and receipt amounts are double, unlike the decimal totals in the by-date rows, so
    /// converting between the two may round.
    /// </summary>
    [ProtoMember(12)]
    public double InvoiceAmount { get; set; }

    [ProtoMember(13)]
    public double InvoiceCredit { get; set; }

    [ProtoMember(14)]
    public double InvoiceDebit { get; set; }

    [ProtoMember(15)]
    public double CashReceiptAmount { get; set; }

    /// <summary>
    /// StatementDate is text, while ReceiptDate and InvoiceDate are DateTime values.
    /// </summary>
    [ProtoMember(16)]
    public string StatementDate { get; set; }

    /// <summary>
    /// The only nullable id in this row. A null leaves the receipt without a manual invoice id.
    /// </summary>
    [ProtoMember(17)]
    public long? ManualInvoiceID { get; set; }

    }
}
