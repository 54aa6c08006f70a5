/*
 * SupplierBankAccount is a protobuf-serialized bank account record with a BSB, an account name and
 * an account number. It is linked by an optional RefSupplier id and has no logic.
 */
using SLib.WCF.Proxy;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class SupplierBankAccount : BaseClass
    {
        [ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefSupplier { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string BSB { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public string AccountName { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(4)]
        public string AccountNumber { get; set; }

    }
}
