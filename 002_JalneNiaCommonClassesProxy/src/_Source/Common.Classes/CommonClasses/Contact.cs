/*
 * Holds a contact person who can be linked to a client, contractor, supplier, facility, user or
 * chauffeur through nullable keys, plus address, phone, login and flag fields, all serialised by
 * protobuf-net. Title, role, client, contractor, supplier and facility objects are cached next to
 * their keys, and each setter copies the object's Id, or null, into the key. Merge copies most
 * fields from another Contact and then calls BaseClass.Merge.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Contact : BaseClass
    {
        #region Member Variables
            /// <summary>
            /// Cached related objects, not serialised; after deserialisation they are null and only
            /// the Ref keys hold the links.
            /// </summary>
            private ContactTitle m_ContactTitle;
            private ContactRole m_ContactRole;
            private Client m_Client;
            private Contractor m_Contractor;
            private Supplier m_Supplier;
            private Facility m_Facility;
        #endregion

        #region Class Properties
            [ProtoMember(1)]
            public long? RefClient { get; set; }
            [ProtoMember(2)]
            public long? RefContractor { get; set; }
            [ProtoMember(3)]
            public long? RefSupplier { get; set; }
            [ProtoMember(4)]
            public long? RefUser { get; set; }
            [ProtoMember(5)]
            public long? RefChauffeur { get; set; }
            [ProtoMember(6)]
            public long? RefContactTitle { get; set; }
            [ProtoMember(7)]
            public long? RefFacility { get; set; }
            /// <summary>
            /// ContactName is stored next to FirstName and LastName, and nothing here derives one
            /// from the others.
            /// </summary>
            [ProtoMember(8)]
            public string ContactName { get; set; }
            [ProtoMember(9)]
            public string Address1 { get; set; }
            [ProtoMember(10)]
            public string Address2 { get; set; }
            [ProtoMember(11)]
            public string PostCode { get; set; }
            [ProtoMember(12)]
            public string PhoneNo { get; set; }
            [ProtoMember(13)]
            public string MobileNo { get; set; }
            [ProtoMember(14)]
            public string Email { get; set; }
            [ProtoMember(15)]
            public string FascimileNo { get; set; }
            [ProtoMember(16)]
            public bool BillingFlag { get; set; }
            [ProtoMember(17)]
            public bool IsRegular { get; set; }
            [ProtoMember(18)]
            public string Login { get; set; }
            [ProtoMember(19)]
            public string Password { get; set; }
            [ProtoMember(20)]
            public bool PortalInvoices { get; set; }
            [ProtoMember(21)]
            public long? RefContactRole { get; set; }
            [ProtoMember(22)]
            public bool IsAdult { get; set; }
            /// <summary>
            /// Non-nullable, so an unset date of birth is DateTime.MinValue.
            /// </summary>
            [ProtoMember(23)]
            public DateTime DateOfBirth { get; set; }
            [ProtoMember(24)]
            public string TempPassword { get; set; }
            [ProtoMember(25)]
            public string FirstName { get; set; }
            [ProtoMember(26)]
            public string LastName { get; set; }
            [ProtoMember(27)]
            public bool IsPrimaryContact { get; set; }
        #endregion

        #region Public Property
            public ContactTitle ContactTitle
            {
                get
                {
                    return m_ContactTitle;
                }
                set
                {
                    m_ContactTitle = value;
                    // Null-conditional: a null title, or one without an Id, gives a null
                    // RefContactTitle. The other object setters below follow the same rule.
                    RefContactTitle = m_ContactTitle ?.Id;
                }
            }

            public ContactRole ContactRole
            {
                get
                {
                    return m_ContactRole;
                }
                set
                {
                    m_ContactRole = value;
                    RefContactRole = m_ContactRole ?.Id;
                }
            }

            public Client Client
            {
                get
                {
                    return m_Client;
                }
                set
                {
                    m_Client = value;
                    RefClient = m_Client ?.Id;
                }
            }

            public Contractor Contractor
            {
                get { return m_Contractor; }
                set
                {
                    m_Contractor = value;
                    RefContractor = m_Contractor ?.Id;
                }
            }

            public Supplier Supplier
            {
                get { return m_Supplier; }
                set
                {
                    m_Supplier = value;
                    RefSupplier = m_Supplier ?.Id; 
                }
            }

            public Facility Facility
            {
                get { return m_Facility; }
                set
                {
                    m_Facility = value;
                    RefFacility = m_Facility ?.Id;
                }
            }
        #endregion

        #region Public Methods
            public override void Merge(BaseClass actualObject)
            {
                // Throws InvalidCastException for an argument that is not a Contact.
                var refObject = (Contact)actualObject;

                // Contractor, ContactTitle and ContactRole go through their setters, which derive
                // keys from the source's objects. The key copies that follow overwrite those keys
                // with the source's own values, so the source's keys win when they disagree with
                // its objects.
                Contractor = refObject.Contractor;
                ContactTitle = refObject.ContactTitle;
                ContactRole = refObject.ContactRole;

                // Client, Supplier and Facility objects are not carried over. RefClient and
                // RefSupplier are copied, but RefFacility, Login, Password and TempPassword keep
                // this instance's values.
                RefClient = refObject.RefClient;
                RefContractor = refObject.RefContractor;
                RefSupplier = refObject.RefSupplier;
                RefContactRole = refObject.RefContactRole;
                RefUser = refObject.RefUser;
                RefChauffeur = refObject.RefChauffeur;
                RefContactTitle = refObject.RefContactTitle;
                ContactName = refObject.ContactName;
                Address1 = refObject.Address1;
                Address2 = refObject.Address2;
                PostCode = refObject.PostCode;
                PhoneNo = refObject.PhoneNo;
                MobileNo = refObject.MobileNo;
                Email = refObject.Email;
                FascimileNo = refObject.FascimileNo;
                BillingFlag = refObject.BillingFlag;
                IsRegular = refObject.IsRegular;
                PortalInvoices = refObject.PortalInvoices;
                IsAdult = refObject.IsAdult;
                DateOfBirth = refObject.DateOfBirth;
                FirstName = refObject.FirstName;
                LastName = refObject.LastName;
                IsPrimaryContact = refObject.IsPrimaryContact;

                base.Merge(actualObject);
            }
        #endregion
    }
}
