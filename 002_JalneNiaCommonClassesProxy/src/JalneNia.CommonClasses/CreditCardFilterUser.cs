/*
 * Holds filter values for a credit card list. Unlike several sibling filters, it tags DateFrom and
 * DateTo, so the date range is serialized. Owner stays untagged and is not serialized.
 */
using SLib;
using System;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CreditCardFilterUser
    {
        public UserObject Owner { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? PortID { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public DateTime DateFrom { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public DateTime DateTo { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public bool IsCharged { get; set; }
    }
}
