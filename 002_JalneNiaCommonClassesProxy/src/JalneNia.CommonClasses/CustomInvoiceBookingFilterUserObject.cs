/*
 * Holds filter values for searching custom invoice bookings. It covers port, client, date range,
 * offload flag, two client reference strings, booker name and user. All nine tagged members are
 * serialized in tag order. Owner is left out of serialization.
 */
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CustomInvoiceBookingFilterUserObject
    {
        #region Properties
        public UserObject Owner { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefPort { get; set; }

        /// <summary>
        /// This is a non-nullable long, unlike RefPort and RefUser. An unset client therefore reads
        /// as 0 rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long RefClient { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public DateTime? DateFrom { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public DateTime? DateTo { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public bool IsOffLoad { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string ClientReferenceNo { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string ClientReferenceNo1 { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public string BookedBy { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public long? RefUser { get; set; }

        #endregion Properties
    }
}
