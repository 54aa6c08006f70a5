/*
 * Protobuf contract type that adds no members of its own to BaseClass.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Audit : BaseClass
    {
    }
}
