/*
 * Holds a passenger's personal, contact, frequent-flyer and preference details for protobuf-net
 * transport, with nullable Ref fields that stay in step with the linked objects when those are
 * assigned. The object properties, the decrypted card fields, AddressList and IsSelected are not
 * serialized. Only the Ref Ids and copied text such as ChauffeurName reach the other side. The
 * card display strings are derived from CreditCardNumberDecrypt. Merge copies selected members
 * from another Passenger through the linking setters, and CheckReplaceLengthFrequentFlyerNo pads a
 * number to sixteen characters.
 */
using System;
using ProtoBuf;
using SLib;
using System.Text;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Passenger : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public Int64? RefClient { get; set; }
        [ProtoMember(2)]
        public string FirstName { get; set; }
        [ProtoMember(3)]
        public string LastName { get; set; }
        [ProtoMember(4)]
        public Int64? RefVehicleType { get; set; }
        [ProtoMember(5)]
        public Int64? RefChauffeur { get; set; }
        [ProtoMember(6)]
        public Int64? RefPassengerPriority { get; set; }
        [ProtoMember(7)]
        public Int64? RefPassengerSensitivityLevel { get; set; }
        [ProtoMember(8)]
        public Int64? RefContactTitle { get; set; }
        [ProtoMember(9)]
        public DateTime? StartDate { get; set; }
        [ProtoMember(10)]
        public bool IsPermanent { get; set; }
        [ProtoMember(11)]
        public string PhoneNo { get; set; }
        [ProtoMember(12)]
        public string Email { get; set; }
        [ProtoMember(13)]
        public string ChauffeurName { get; set; }
        [ProtoMember(14)]
        public AddressData AddressData { get; set; }
        [ProtoMember(15)]
        public string FrequentFlyerNo { get; set; }
        [ProtoMember(16)]
        public string SpecialInstructions { get; set; }
        [ProtoMember(17)]
        public Int64? RefCreditCardType { get; set; }
        [ProtoMember(18)]
        public bool IsFrequentFlyer { get; set; }
        [ProtoMember(19)]
        public string CRNNumber { get; set; }
        [ProtoMember(20)]
        public string ContactTitleDescription { get; set; }
        [ProtoMember(21)]
        public Int64? RefContact { get; set; }
        /// <summary>
        /// This is separate from RefPassengerSensitivityLevel: it follows the SensitivityLevel
        /// property, while the other follows PassengerSensitivityLevel.
        /// </summary>
        [ProtoMember(22)]
        public Int64? RefSensitivityLevel { get; set; }
        [ProtoMember(23)]
        public short PassengerAge { get; set; }
        [ProtoMember(24)]
        public string PassengerGender { get; set; }
        [ProtoMember(25)]
        public string PassengerUQEmail { get; set; }
        [ProtoMember(26)]
        public bool PassengerUnder18 { get; set; }
        [ProtoMember(27)]
        public string PassengerMobileAustralia { get; set; }
        [ProtoMember(28)]
        public string MiddleName { get; set; }
        [ProtoMember(29)]
        public string NativeLanguage { get; set; }

        /// <summary>
        /// This IIsSelected flag has no ProtoMember, so it is not serialized.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// string.Format treats a null part as empty, so FirstName "Ann" with a null LastName gives
        /// "Ann " with a trailing space.
        /// </summary>
        public string Name{ get { return string.Format("{0} {1}",FirstName,LastName); } }
        /// <summary>
        /// These fields have no ProtoMember, so they are held in memory only and are not serialized
        /// with the rest of the passenger.
        /// </summary>
        public string CreditCardNumberDecrypt { get; set; }
        public string CreditCardNameDecrypt { get; set; }
        public int? CreditCardExpiryMonthDecrypt { get; set; }
        public int? CreditCardExpiryYearDecrypt { get; set; }

        /// <summary>
        /// The setter stores only the Id; ContactTitleDescription is not updated by it.
        /// </summary>
        public ContactTitle ContactTitle
        {
            get
            {
                return m_ContactTitle;
            }
            set
            {
                this.m_ContactTitle = value;
                this.RefContactTitle = m_ContactTitle?.Id;
            }
        }

        public PassengerSensitivityLevel PassengerSensitivityLevel
        {
            get
            {
                return m_PassengerSensitivityLevel;
            }
            set
            {
                this.m_PassengerSensitivityLevel = value;
                this.RefPassengerSensitivityLevel = m_PassengerSensitivityLevel?.Id;
            }
        }

        public PassengerPriority PassengerPriority
        {
            get
            {
                return m_PassengerPriority;
            }
            set
            {
                this.m_PassengerPriority = value;
                this.RefPassengerPriority = m_PassengerPriority?.Id;
            }
        }

        public Chauffeur Chauffeur
        {
            get
            {
                return m_Chauffeur;
            }
            set
            {
                m_Chauffeur = value;
                // Unlike the Id-only links, this setter also copies Name into ChauffeurName. A
                // null chauffeur clears RefChauffeur to null and ChauffeurName to an empty string.
                if (m_Chauffeur != null)
                {
                    RefChauffeur = m_Chauffeur.Id;
                    ChauffeurName = m_Chauffeur.Name;
                }
                else
                {
                    RefChauffeur = null;
                    ChauffeurName = string.Empty;
                }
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
                this.m_Client = value;
                this.RefClient = m_Client?.Id;
            }
        }

        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            set
            {
                this.m_VehicleType = value;
                this.RefVehicleType = m_VehicleType?.Id;
            }
        }

        /// <summary>
        /// This list is not serialized and is not created here, so it is null until assigned.
        /// </summary>
        public TDList<AddressData> AddressList { get; set; }
        public string CardNumber
        {
            get
            {
                // Null and empty numbers give an empty string. A non-empty number shorter than
                // four characters makes Substring throw ArgumentOutOfRangeException.
                if (CreditCardNumberDecrypt == null || CreditCardNumberDecrypt == string.Empty)
                {
                    return string.Empty;
                }

                // Only the last four characters are returned; for example, "12345678" gives
                // "5678".
                return string.Format("{0}", CreditCardNumberDecrypt.Substring(CreditCardNumberDecrypt.Length - 4));
            }
        }
        public string CreditCardDescription
        {
            get
            {
                if (CreditCardNumberDecrypt == null || CreditCardNumberDecrypt == string.Empty)
                {
                    return string.Empty;
                }

                // With number "12345678", the text reads "Card No xxxx xxxx xxxx 5678 Exp date
                // M/Y" with the month and year values in place. A null month or year prints as
                // empty.
                return string.Format("Card No xxxx xxxx xxxx {0} Exp date {1}/{2}", CreditCardNumberDecrypt.Substring(CreditCardNumberDecrypt.Length - 4, 4), CreditCardExpiryMonthDecrypt, CreditCardExpiryYearDecrypt);
            }
        }
        public SensitivityLevel SensitivityLevel
        {
            get
            {
                return m_SensitivityLevel;
            }
            set
            {
                this.m_SensitivityLevel = value;
                this.RefSensitivityLevel = m_SensitivityLevel?.Id;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            Passenger actualObjectGeneric = (Passenger)actualObject;
            // The links go through their setters, so the Ref fields and ChauffeurName are
            // refreshed from the source objects rather than copied from the source's Ref fields.
            this.VehicleType = actualObjectGeneric.VehicleType;
            this.Chauffeur = actualObjectGeneric.Chauffeur;
            this.PassengerPriority = actualObjectGeneric.PassengerPriority;
            this.PassengerSensitivityLevel = actualObjectGeneric.PassengerSensitivityLevel;
            this.ContactTitle = actualObjectGeneric.ContactTitle;
            this.Client = actualObjectGeneric.Client;
            this.SpecialInstructions = actualObjectGeneric.SpecialInstructions;
            this.SensitivityLevel = actualObjectGeneric.SensitivityLevel;
            this.FirstName = actualObjectGeneric.FirstName;
            this.LastName = actualObjectGeneric.LastName;
            this.StartDate = actualObjectGeneric.StartDate;
            this.FrequentFlyerNo = actualObjectGeneric.FrequentFlyerNo;
            this.IsPermanent = actualObjectGeneric.IsPermanent;
            this.Email = actualObjectGeneric.Email;
            this.PhoneNo = actualObjectGeneric.PhoneNo;
            this.IsFrequentFlyer = actualObjectGeneric.IsFrequentFlyer;
            this.PassengerAge = actualObjectGeneric.PassengerAge;
            this.PassengerGender = actualObjectGeneric.PassengerGender;
            this.PassengerUQEmail = actualObjectGeneric.PassengerUQEmail;
            this.PassengerMobileAustralia = actualObjectGeneric.PassengerMobileAustralia;
            this.PassengerUnder18 = actualObjectGeneric.PassengerUnder18;
            // AddressData, AddressList, MiddleName, NativeLanguage, CRNNumber, RefCreditCardType,
            // RefContact, ContactTitleDescription and the decrypted card fields are not assigned
            // in this method.
            base.Merge(actualObject);
        }

        public string CheckReplaceLengthFrequentFlyerNo(string value)
        {
            // Null, empty and exactly sixteen-character values are returned unchanged. The method
            // reads only its argument and does not change FrequentFlyerNo.
            if (string.IsNullOrEmpty(value) || value.Length == 16)
                return value;

            // For "12345" this is 11, so eleven zeros are inserted at the front to give a
            // 16-character string. A value longer than 16 makes this negative, and
            // StringBuilder.Insert then throws ArgumentOutOfRangeException.
            int length = 16 - value.Length;
            
            StringBuilder newValue = new StringBuilder();
            newValue.Append(value);
            newValue.Insert(0, "0", length);

            return newValue.ToString();
        }

        #region Private Meamberss
        private ContactTitle m_ContactTitle;
        private PassengerSensitivityLevel m_PassengerSensitivityLevel;
        private PassengerPriority m_PassengerPriority;
        private Chauffeur m_Chauffeur;
        private Client m_Client;
        private VehicleType m_VehicleType;
        private SensitivityLevel m_SensitivityLevel;
        #endregion
    }
}
