/*
 * Carries one contractor journal line as a protobuf-net contract. It shares Date, JnrRef, Debit,
 * Credit and RefContractor with repContractorAdjustment, but its tag numbers differ, Tax is a
 * string, and RefPort is a non-nullable long.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repContractorJournal: BaseClass
    {
    [ProtoMember(1)]
    public DateTime Date { get; set; }

    [ProtoMember(2)]
    public string JnrRef { get; set; }

    [ProtoMember(3)]
    public decimal? Debit { get; set; }

    [ProtoMember(4)]
    public decimal? Credit { get; set; }

    [ProtoMember(5)]
    public string Tax { get; set; }

    [ProtoMember(6)]
    public string ContractorDescription { get; set; }

    [ProtoMember(7)]
    public long RefContractor { get; set; }

    [ProtoMember(8)]
    public long RefPort { get; set; }

    [ProtoMember(9)]
    public string JournalCode { get; set; }

    }
}
