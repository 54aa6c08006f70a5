/*
 * Holds one EFT transfer line as protobuf-net fields 1 to 9. The fields cover contractor and port
 * bank details, the amount, the remitter, the bank name and contractor identifiers.
 */
using SLib;
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class repEFTTransferBankReport : BaseClass
    {
        [ProtoMember(1)]
        public string ContractorBSBNumber { get; set; }
        [ProtoMember(2)]
        public string ContractorAccountNumber { get; set; }
        [ProtoMember(3)]
        public decimal Amount { get; set; }
        [ProtoMember(4)]
        public string PortBSBNumber { get; set; }
        [ProtoMember(5)]
        public string PortAcountNumber { get; set; }
        [ProtoMember(6)]
        public string RemitterName { get; set; }
        [ProtoMember(7)]
        public string BankName { get; set; }
        /// <summary>
        /// RefContractor is nullable, while ContractorCode is a non-nullable int that reads as 0
        /// when unset.
        /// </summary>
        [ProtoMember(8)]
        public long? RefContractor { get; set; }
        [ProtoMember(9)]
        public int ContractorCode { get; set; }
    }



}
