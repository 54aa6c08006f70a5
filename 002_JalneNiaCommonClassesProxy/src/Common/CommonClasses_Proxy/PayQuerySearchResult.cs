/*
 * Holds one row of pay query search output for protobuf-net transport, with names resolved to text
 * next to their Ids. Unlike in PayQuery, ClosedDate here is not nullable, so an unset close date
 * appears as DateTime.MinValue.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class PayQuerySearchResult : BaseClass
    {
        [ProtoMember(1)]
        public string BookingNo { get; set; }
        [ProtoMember(2)]
        public DateTime StartDate { get; set; }
        [ProtoMember(3)]
        public DateTime ClosedDate { get; set; }
        [ProtoMember(4)]
        public Int64 RefPayQueryStatus { get; set; }
        [ProtoMember(5)]
        public string Message { get; set; }
        [ProtoMember(6)]
        public string UserName { get; set; }
        [ProtoMember(7)]
        public string PayQueryStatus { get; set; }
        [ProtoMember(8)]
        public string ContractorName { get; set; }
        [ProtoMember(9)]
        public Int64 RefBooking { get; set; }
        [ProtoMember(10)]
        public Int64 RefContractor { get; set; }
        [ProtoMember(11)]
        public Int64 RefContact { get; set; }
    }
}
