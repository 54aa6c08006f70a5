/*
 * Increase entry that points to its Rate only through the serialized RefRate.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateIncrease : BaseClass
    {
        [ProtoMember(1)]
        public long RefRate { get; set; }
    }
}
