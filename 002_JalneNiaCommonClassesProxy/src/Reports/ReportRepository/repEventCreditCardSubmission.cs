/*
 * Holds one credit card submission row for an event as protobuf-net fields 1 to 9, with no
 * computed members.
 */
using System;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class repEventCreditCardSubmission : BaseClass
    {
        [ProtoMember(1)]
        public double TransactionAmount { get; set; }
        [ProtoMember(2)]
        public long? BatchNumber { get; set; }
        [ProtoMember(3)]
        public string CardType { get; set; }
        [ProtoMember(4)]
        public string PortDescription { get; set; }
        [ProtoMember(5)]
        public string AccountNumber { get; set; }
        [ProtoMember(6)]
        public string AccountName { get; set; }
        [ProtoMember(7)]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Fields 1 to 7 match repCreditCardReconiliation in name and number. Number 8 there is
        /// BookingDate rather than BookingNumber, so the two types cannot be read as each other
        /// from field 8 on.
        /// </summary>
        [ProtoMember(8)]
        public string BookingNumber { get; set; }
        [ProtoMember(9)]
        public string EventNumber { get; set; }
    }
}
