/*
 * Holds a passenger's details as copied onto one booking and serialized with protobuf-net, plus a
 * local selection flag. UpdatePassenger refreshes the copied fields from a Passenger, and the
 * ContactTitle setter keeps PassengerRefContactTitle aligned with the chosen title.
 */
using System;
using ProtoBuf;
using SLib;
 
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPassenger : BaseClass, IIsSelected
    {
        [ProtoMember(1)] public Int64 RefBooking { get; set; }
        [ProtoMember(2)] public Int64 RefPassenger { get; set; }
        [ProtoMember(3)] public Int64? PassengerRefContactTitle { get; set; }

        [ProtoMember(4)] public string PassengerFirstName { get; set; }

        [ProtoMember(5)] public string PassengerLastName { get; set; }

        [ProtoMember(6)] public string PassengerSuburbDescription { get; set; }

        [ProtoMember(7)] public string PassengerAddressLine { get; set; }

        [ProtoMember(8)] public string PassengerPhoneNo { get; set; }

        [ProtoMember(9)] public string PassengerSpecialInstructions { get; set; }

        [ProtoMember(10)] public string PassengerEmail { get; set; }
        [ProtoMember(11)] public short PassengerAge { get; set; }

        [ProtoMember(12)] public string PassengerGender { get; set; }

        [ProtoMember(13)] public string PassengerUQEmail { get; set; }

        [ProtoMember(14)] public bool PassengerUnder18 { get; set; }

        [ProtoMember(15)] public string PassengerMobileAustralia { get; set; }
        [ProtoMember(16)] public string PassengerMiddleName { get; set; }
        [ProtoMember(17)] public string PassengerNativeLanguage { get; set; }

        private ContactTitle m_ContactTitle;

        public ContactTitle ContactTitle
        {
            get => m_ContactTitle;

            // Stores the title's Id, or null when the title is null.
            set
            {
                m_ContactTitle = value;
                PassengerRefContactTitle = m_ContactTitle?.Id;
            }
        }

        /// <summary>
        /// Nothing is trimmed, so a missing title leaves a leading space: a null title with John
        /// Smith gives " John Smith".
        /// </summary>
        public string Name => $"{ContactTitle?.Description} {PassengerFirstName} {PassengerLastName}";
        /// <summary>
        /// Sets the title through ContactTitle so its id follows. Middle name, native language,
        /// address, suburb and RefPassenger are left unchanged. A null passenger throws
        /// NullReferenceException.
        /// </summary>
        public void UpdatePassenger(Passenger passenger)
        {
            ContactTitle = passenger.ContactTitle;
            PassengerFirstName = passenger.FirstName;
            PassengerLastName = passenger.LastName;
            PassengerPhoneNo = passenger.PhoneNo;
            PassengerSpecialInstructions = passenger.SpecialInstructions;
            PassengerEmail = passenger.Email;
            PassengerAge = passenger.PassengerAge;
            PassengerGender = passenger.PassengerGender;
            PassengerUQEmail = passenger.PassengerUQEmail;
            PassengerMobileAustralia = passenger.PassengerMobileAustralia;
            PassengerUnder18 = passenger.PassengerUnder18;

        }

        /// <summary>
        /// Has no ProtoMember, so the selection state stays local and is not serialized.
        /// </summary>
        public bool IsSelected { get; set; }
    }


}
