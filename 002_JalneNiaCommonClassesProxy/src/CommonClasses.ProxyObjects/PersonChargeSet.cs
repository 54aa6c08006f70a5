/*
 * Protobuf contract type that adds no members of its own to BaseChargeSet.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeSet : BaseChargeSet
    {
    }
}
