/*
 * Holds filter values for account invoicing. It has a port, a client account number and three
 * boolean switches, all serialized. Owner and the date fields are untagged and stay local.
 */
using SLib;
using System;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class AccountInvoicingFilterUserObject
    {


        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long PortId { get; set; }
        
        /// <summary>
        /// Tags here go 1, 3, 4, 5, 6, and tag 2 is unused. New members must not reuse an existing
        /// tag number.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string ClientAccountNumber { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public bool IsCCAuthorized { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public bool IsMonthyCreditCardAccount { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public bool IsHideZeroValues { get; set; }

        public UserObject Owner { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime? LastDate { get; set; }
    }
}
