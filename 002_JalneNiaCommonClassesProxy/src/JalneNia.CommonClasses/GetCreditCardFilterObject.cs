/*
 * Holds lookup keys for fetching credit cards: client account, passenger, card id and card number.
 * Every member is nullable or a reference, so any combination can be left unset. There is no Owner
 * property.
 */
using SLib;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GetCreditCardFilterObject
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
		public long? RefClientAccount { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefPassenger { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public long? CardID { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string CardNo { get; set; }
    }
}
