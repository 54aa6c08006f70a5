/*
 * Waiting-time entry that points to its Rate only through the serialized RefRate.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateWaitingTime : BaseClass
    {
        [ProtoMember(1)]
        public long RefRate { get; set; }
    }
}
