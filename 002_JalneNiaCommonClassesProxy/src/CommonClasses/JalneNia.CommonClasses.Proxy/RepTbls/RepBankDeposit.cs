/*
 * Holds one bank-deposit report row as a protobuf-net contract, with each property written under
 * its ProtoMember tag. RefPaymentType is a numeric id while PaymentType is text, and nothing here
 * keeps the two consistent.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepBankDeposit: BaseClass
    {

    [ProtoMember(1)]
    public DateTime DatePaid { get; set; }

    [ProtoMember(2)]
    public string AccountNumber { get; set; }

    [ProtoMember(3)]
    public string ClientName { get; set; }

    [ProtoMember(4)]
    public long RefPaymentType { get; set; }

    [ProtoMember(5)]
    public long CashReciptNumber { get; set; }

    [ProtoMember(6)]
    public string BankName { get; set; }

    [ProtoMember(7)]
    public string BankBsb { get; set; }

    [ProtoMember(8)]
    public string CheckNumber { get; set; }

    [ProtoMember(9)]
    public double Amount { get; set; }

    [ProtoMember(10)]
    public string PaymentType { get; set; }

    }
}
