/*
 * Represents a stored credit card tied to a client account or passenger. Holder details and nested
 * Passenger and Client objects are serialized through protobuf-net. A second set of plain
 * properties holds decrypted card values in memory only, and CardNumber, ExpireOn and
 * CardNumberWithFullName are computed from them. The ContactTitle setter keeps RefTitle in step,
 * FullName uses the title's Code when present, and Merge copies the holder details but leaves card
 * number and expiry untouched.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class CreditCard : BaseClass
    {
        private ContactTitle m_ContactTitle;
        #region PropertyList

        [ProtoBuf.ProtoMember(1)]
        public long? RefClientAccount { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? RefCardType { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string CreditCardNumber { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string NameOnCard { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public string ExpiryMonth { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string ExpiryYear { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public long? RefPassenger { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public string CRNNumber { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public bool IsRegistered { get; set; }

        /// <summary>
        /// Serialized as a nested message, so the whole Passenger graph travels with the card, not
        /// just RefPassenger.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        public Passenger Passenger { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public long? RefBrandPort { get; set; }

        [ProtoBuf.ProtoMember(12)]
        public bool IsDefault { get; set; }

        [ProtoBuf.ProtoMember(13)]
        public Client Client { get; set; }

        [ProtoBuf.ProtoMember(14)]
        public string Email { get; set; }

        [ProtoBuf.ProtoMember(15)]
        public bool IsRequiredTaxInvoice { get; set; }

        [ProtoBuf.ProtoMember(16)]
        public string FrequentFlyerNumber { get; set; }

        [ProtoBuf.ProtoMember(17)]
        public long? RefTitle { get; set; }

        [ProtoBuf.ProtoMember(18)]
        public string FirstName { get; set; }

        [ProtoBuf.ProtoMember(19)]
        public string LastName { get; set; }

        [ProtoBuf.ProtoMember(20)]
        public string AuthorisedPerson { get; set; }

        [ProtoBuf.ProtoMember(21)]
        public string CompanyPosition { get; set; }

        [ProtoBuf.ProtoMember(22)]
        public string ISOCurrencyCode { get; set; }
        #endregion

        #region Decoded Properties

        /// <summary>
        /// None of the properties in this region has a ProtoMember tag, so they are empty after
        /// deserialization until set again.
        /// </summary>
        public string ShortCreditCardNumber { get; set; }

        public string CreditCardNumberDecrypt { get; set; }

        public string CreditCardNameDecrypt { get; set; }

        public string CreditCardExpiryMonthDecrypt { get; set; }

        public string CreditCardExpiryYearDecrypt { get; set; }

        public string CardNumber
        {
            get
            {
                // Returns the last three characters of the decrypted number; for example, "123456"
                // gives "456". A non-empty value shorter than three characters makes Substring
                // throw ArgumentOutOfRangeException.
                return string.IsNullOrEmpty(CreditCardNumberDecrypt)? string.Empty : CreditCardNumberDecrypt.Substring(CreditCardNumberDecrypt.Length - 3) ?? "";
            }
        }
        #endregion


        public ContactTitle ContactTitle
        {
            get
            {
                return m_ContactTitle;
            }
            set
            {
                m_ContactTitle = value;
                // A null title clears RefTitle, and a title without an Id also sets it to null.
                RefTitle = m_ContactTitle?.Id;
            }
        }
        public string FullName
        {
            get
            {

                // Without a title it yields "F L" from FirstName F and LastName L; with a title
                // whose Code is C it yields "C F L". Null names become empty text, which leaves
                // extra spaces.
                if (ContactTitle == null)
                {
                    return string.Format("{0} {1}", FirstName, LastName);
                }
                else
                {
                    return string.Format("{0} {1} {2}", ContactTitle.Code, FirstName, LastName);
                }
            }
        }

        public string CardNumberWithFullName
        {
            get
            {
                // Empty when no decrypted number is set; otherwise the full decrypted number, a
                // space and FullName.
                return string.IsNullOrEmpty(CreditCardNumberDecrypt)? string.Empty : CreditCardNumberDecrypt + " " + FullName;
            }
        }

        public string CustomerCode { get; set; }

        public CreditCardType CreditCardType { get; set; }

        public string ExpireOn
        {
            get
            {
                // Joins the decrypted month and year with a slash, so "MM" and "YY" give "MM/YY";
                // unset values give "/".
                return string.Format("{0}/{1}", CreditCardExpiryMonthDecrypt, CreditCardExpiryYearDecrypt);
            }
        }

        /// <summary>
        /// Kept only in memory; it has no ProtoMember tag and is never serialized.
        /// </summary>
        public string CVV
        {
            get;
            set;
        }

        public override void Merge(BaseClass actualObject)
        {
            CreditCard objectToMerge = (CreditCard)actualObject;
            // Runs before the RefTitle copy, so the source's RefTitle wins even when its
            // ContactTitle object is null, as it is on a deserialized source.
            this.ContactTitle = objectToMerge.ContactTitle;
            this.RefTitle = objectToMerge.RefTitle;
            this.Email = objectToMerge.Email;
            this.IsRequiredTaxInvoice = objectToMerge.IsRequiredTaxInvoice;
            // Card number, expiry, RefClientAccount, RefCardType and the other card-level fields
            // are not merged.
            this.NameOnCard = objectToMerge.NameOnCard;
            this.FrequentFlyerNumber = objectToMerge.FrequentFlyerNumber;
            this.FirstName = objectToMerge.FirstName;
            this.LastName = objectToMerge.LastName;
            this.AuthorisedPerson = objectToMerge.AuthorisedPerson;
            this.CompanyPosition = objectToMerge.CompanyPosition;
            this.ISOCurrencyCode = objectToMerge.ISOCurrencyCode;
            base.Merge(actualObject);
        }
    }
}
