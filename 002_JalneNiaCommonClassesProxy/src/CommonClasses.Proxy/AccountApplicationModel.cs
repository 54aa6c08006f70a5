/*
 * Holds the data of an account application (company identity, addresses, a passenger's details and
 * reference ids) as a protobuf-net contract whose scalar properties are tagged 1 to 21. The credit
 * card and both contact lists sit in private fields behind plain properties that carry no
 * ProtoMember attribute, so protobuf-net does not write them under this contract.
 */
using System.Collections.Generic;

namespace JalneNia.CommonClasses
{
    using ProtoBuf;

    /// <summary>
    /// Tag numbers, not property names or declaration order, identify each value on the wire.
    /// Renumbering or reusing one breaks exchange with peers built against the existing numbering,
    /// so a new property takes the next free number, 22.
    /// </summary>
    [ProtoContract]
    public class AccountApplicationModel : BaseClass
    {
        /// <summary>
        /// Created up front so callers can read CreditCard or add to ContactList without a null
        /// check. The setters below accept any value, null included.
        /// </summary>
        private CreditCard m_CreditCard = new CreditCard();
        private List<Contact> m_ContactList = new List<Contact>();
        private List<Contact> m_UpdatedContactList = new List<Contact>();

        [ProtoMember(1)]
        public string AccountName { get; set; }
        [ProtoMember(2)]
        public string RegisteredCompanyName { get; set; }
        [ProtoMember(3)]
        public string ABN { get; set; }
        [ProtoMember(4)]
        public string BusinessTradingName { get; set; }
        [ProtoMember(5)]
        public string StreetAddress { get; set; }
        [ProtoMember(6)]
        public string PostalAddressDetails { get; set; }
        [ProtoMember(7)]
        public string PassengerEmail { get; set; }
        [ProtoMember(8)]
        public string PassengerFirstName { get; set; }
        [ProtoMember(9)]
        public string PassengerTelephoneNo { get; set; }
        [ProtoMember(10)]
        public long? RefBrand { get; set; }
        [ProtoMember(11)]
        public long? PassengerId { get; set; }
        [ProtoMember(12)]
        public long? PortId { get; set; }
        [ProtoMember(13)]
        public System.DateTime? StartDate { get; set; }
        [ProtoMember(14)]
        public string AccountNumber { get; set; }
        [ProtoMember(15)]
        public long? RegionId { get; set; }
        [ProtoMember(16)]
        public string PassengerLastName { get; set; }
        [ProtoMember(17)]
        public string PassengerMobileNo { get; set; }
        [ProtoMember(18)]
        public string ContactToRemove { get; set; }
        [ProtoMember(19)]
        public long? RefState { get; set; }
        [ProtoMember(20)]
        public long? RefSuburb { get; set; }
        [ProtoMember(21)]
        public string PostCode { get; set; }

        public CreditCard CreditCard
        {
            get { return m_CreditCard; }
            set { m_CreditCard = value; }
        }
        public List<Contact> ContactList
        {
            get { return m_ContactList; }
            set { m_ContactList = value; }
        }
        public List<Contact> UpdatedContactList
        {
            get { return m_UpdatedContactList; }
            set { m_UpdatedContactList = value; }
        }
    }
}
