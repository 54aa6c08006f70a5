/*
 * Carries one pay query for a booking and contractor as a protobuf-net contract, with its status,
 * message, and the booking and contractor text. Only RefPayQueryMaster and ClosedDate are
 * nullable. The other Ids and StartDate always hold a value, which defaults to zero or
 * DateTime.MinValue. IsSelected is not serialized.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PayQuery : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public Int64 RefBooking { get; set; }
        [ProtoMember(2)]
        public Int64 RefContractor { get; set; }
        [ProtoMember(3)]
        public DateTime StartDate { get; set; }
        [ProtoMember(4)]
        public DateTime? ClosedDate { get; set; }
        [ProtoMember(5)]
        public Int64 RefPayQueryStatus { get; set; }
        [ProtoMember(6)]
        public string Message { get; set; }
        [ProtoMember(7)]
        public Int64 RefUser { get; set; }
        [ProtoMember(8)]
        public Int64 RefContact { get; set; }
        [ProtoMember(9)]
        public Int64? RefPayQueryMaster { get; set; }
        [ProtoMember(10)]
        public string BookingNumber { get; set; }
        [ProtoMember(11)]
        public string ContractorCode { get; set; }
        [ProtoMember(12)]
        public string ContractorName { get; set; }
        [ProtoMember(13)]
        public string PayQueryStatus { get; set; }
        [ProtoMember(14)]
        public string CurrentQueryStatus { get; set; }
        public bool IsSelected { get; set; }
    }
}
