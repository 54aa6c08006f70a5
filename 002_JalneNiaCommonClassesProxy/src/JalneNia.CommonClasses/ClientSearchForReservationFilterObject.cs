/*
 * Carries a client lookup for reservations as a protobuf-net contract. RecordCount and
 * IsControlledAccount are nullable, so either can be left unset.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClientSearchForReservationFilterObject
    {
        [ProtoMember(1)]
        public string AccountNo { get; set; }

        [ProtoMember(2)]
        public string Description { get; set; }

        [ProtoMember(3)]
        public bool IsStartWith { get; set; }

        [ProtoMember(4)]
        public int? RecordCount { get; set; }

        [ProtoMember(5)]
        public bool? IsControlledAccount { get; set; }
    }
}
