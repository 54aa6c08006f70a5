/*
 * Holds one sundry charge attached to a booking, linked by the RefBooking and RefSundry ids and
 * serialized under fixed protobuf member numbers.
 */
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class BookingSundry : IIdCode
    {
        [ProtoBuf.ProtoMember(1)]
        public long? Id { get; set; }
        /// <summary>
        /// Get-only with no initializer or constructor assignment and no ProtoMember number, so it
        /// is never set here and is not serialized.
        /// </summary>
        public string Code { get; }
        [ProtoBuf.ProtoMember(2)]
        public string Description { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long RefBooking { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long RefSundry { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public decimal? Amount { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool ProvidedByCompanyFlag { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public DateTime? ResultDate { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool AllowedSundry { get; set; }

        /// <summary>
        /// Has no ProtoMember number, so it is not serialized and exists only on the local copy.
        /// </summary>
        public decimal? PreviousAmount { get; set; }
    }
}
