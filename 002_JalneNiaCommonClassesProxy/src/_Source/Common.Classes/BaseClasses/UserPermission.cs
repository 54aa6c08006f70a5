/*
 * Protobuf-serialisable type with no fields of its own; Merge casts to UserPermission, then runs
 * BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class UserPermission : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (UserPermission)actualObject;
            base.Merge(actualObject);
        }
    }
}
