/*
 * Protobuf-net contract that links a meeting point to a facility through RefFacility, with an
 * optional SequenceNo.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class FacilityMeetingPoint : BaseClass
    {
        [ProtoMember(1)]
        public int? SequenceNo { get; set; }

        [ProtoMember(2)]
        public long? RefFacility { get; set; }
    }
}
