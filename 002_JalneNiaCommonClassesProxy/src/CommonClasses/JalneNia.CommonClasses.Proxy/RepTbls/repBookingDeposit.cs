/*
 * Holds one booking-deposit report row as a protobuf-net contract. RefPort is a nullable port id
 * with no linked Port object, and Amount is a decimal.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repBookingDeposit: BaseClass
    {

    [ProtoMember(1)]
    public DateTime Date { get; set; }

    [ProtoMember(2)]
    public DateTime BookingDate { get; set; }

    [ProtoMember(3)]
    public long? RefPort { get; set; }

    [ProtoMember(4)]
    public string BookingNumber { get; set; }

    [ProtoMember(5)]
    public string EventNumber { get; set; }

    [ProtoMember(6)]
    public string ClientAccountNo { get; set; }

    [ProtoMember(7)]
    public string ClientDescription { get; set; }

    [ProtoMember(8)]
    public decimal Amount { get; set; }

    }
}
