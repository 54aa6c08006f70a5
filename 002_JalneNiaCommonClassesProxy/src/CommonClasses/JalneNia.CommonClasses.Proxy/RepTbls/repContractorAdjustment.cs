/*
 * Holds one contractor adjustment entry as a protobuf-net contract. Debit and Credit are nullable
 * decimals, and Tax is a bool here, while repContractorJournal carries Tax as text.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repContractorAdjustment: BaseClass
    {
    [ProtoMember(1)]
    public long RefContractor { get; set; }

    [ProtoMember(2)]
    public DateTime Date { get; set; }

    [ProtoMember(3)]
    public string JnrRef { get; set; }

    [ProtoMember(4)]
    public decimal? Debit { get; set; }

    [ProtoMember(5)]
    public decimal? Credit { get; set; }

    [ProtoMember(6)]
    public bool Tax { get; set; }

    [ProtoMember(7)]
    public string ContractorJournal { get; set; }

    }
}
