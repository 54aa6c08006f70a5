/*
 * Protobuf-serialisable type with no fields of its own; Merge casts to StatementType, which throws
 * for another type, then runs BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
   public class StatementType : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (StatementType)actualObject;
            base.Merge(actualObject);
        }
    }
}
