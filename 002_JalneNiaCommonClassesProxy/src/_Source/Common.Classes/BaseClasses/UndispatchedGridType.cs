/*
 * Protobuf-serialisable type with no fields of its own; Merge casts to UndispatchedGridType, then
 * runs BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
   public class UndispatchedGridType : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (UndispatchedGridType)actualObject;
            base.Merge(actualObject);
        }
    }
}
