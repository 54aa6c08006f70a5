/*
 * Audit record for a booking, serialized with protobuf-net: tags 1 to 5 carry the booking and
 * status ids and names plus the acting user.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingAudit : BaseClass
    {
        [ProtoMember(1)]
        public long? BookingID { get; set; }

        [ProtoMember(2)]
        public long? BookingStausID { get; set; }

        [ProtoMember(3)]
        public string BookingStaus { get; set; }

        [ProtoMember(4)]
        public long? UserID { get; set; }

        [ProtoMember(5)]
        public string UserName { get; set; }



    }
}
