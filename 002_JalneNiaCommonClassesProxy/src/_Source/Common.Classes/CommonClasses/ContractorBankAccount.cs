/*
 * Bank account details for a contractor, linked by the nullable RefContractor key and serialised
 * with protobuf-net. It has no Merge override of its own, so merging uses BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ContractorBankAccount : BaseClass
    {
        #region Class Properties
        [ProtoMember(1)]
        public long? RefContractor { get; set; }
        [ProtoMember(2)]
        public string BSB { get; set; }
        [ProtoMember(3)]
        public string AccountName { get; set; }
        [ProtoMember(4)]
        public string AccountNumber { get; set; }
        #endregion
    }
}
