/*
 * Protobuf data contract for one line offered for manual invoicing. It combines booking details
 * (number, status, type, vehicle, port, pickup time, suburbs), client details, and the monetary
 * and journal-transaction fields. It adds no behaviour of its own, and the trailing related-object
 * properties and the selection flag are not serialized.
 */
using ProtoBuf;
using SLib;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ManualInvoiceItem : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public string BookingNumber { get; set; }

        [ProtoMember(2)]
        public long? RefBookingStatus { get; set; }

        [ProtoMember(3)]
        public long? RefBookingType { get; set; }

        [ProtoMember(4)]
        public long? RefVehicle { get; set; }

        [ProtoMember(5)]
        public long? RefPort { get; set; }

        [ProtoMember(6)]
        public DateTime? PickupTime { get; set; }

        [ProtoMember(7)]
        public string StartSuburb { get; set; }

        [ProtoMember(8)]
        public string EndSuburb { get; set; }

        [ProtoMember(9)]
        public string ClientDescription { get; set; }

        [ProtoMember(10)]
        public string ClientAccountNo { get; set; }

        [ProtoMember(11)]
        public DateTime? BookingDate { get; set; }

        [ProtoMember(12)]
        public long? RefClient { get; set; }

        /// <summary>
        /// The money fields here are non-nullable decimals, so an absent value arrives as 0 rather
        /// than null.
        /// </summary>
        [ProtoMember(13)]
        public decimal QuoteToClient { get; set; }

        [ProtoMember(14)]
        public decimal SundryTotal { get; set; }

        [ProtoMember(15)]
        public bool IsQuote { get; set; }

        [ProtoMember(16)]
        public decimal PriceComputed { get; set; }

        [ProtoMember(17)]
        public string ClientReferenceNo { get; set; }

        [ProtoMember(18)]
        public string ClientPortDescription { get; set; }

        [ProtoMember(19)]
        public string JournalDescription { get; set; }

        [ProtoMember(20)]
        public bool IsDebit { get; set; }

        [ProtoMember(21)]
        public string TransactionType { get; set; }

        [ProtoMember(22)]
        public decimal TransactionAmount { get; set; }

        [ProtoMember(23)]
        public string AccountType { get; set; }

        [ProtoMember(24)]
        public decimal LevyAmount { get; set; }

        [ProtoMember(25)]
        public string PassengersName { get; set; }

        /// <summary>
        /// Port, BookingStatus and BookingType have no ProtoMember, and nothing here keeps them in
        /// step with RefPort, RefBookingStatus or RefBookingType. After deserialization they stay
        /// null until the caller fills them in.
        /// </summary>
        public Port Port { get; set; }

        public BookingStatus BookingStatus { get; set; }

        public BookingType BookingType { get; set; }

        public bool IsSelected { get; set; }
    }
}
