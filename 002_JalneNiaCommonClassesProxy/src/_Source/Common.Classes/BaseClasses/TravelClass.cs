/*
 * Protobuf-serialisable type with no fields of its own; Merge casts to TravelClass, then delegates
 * to BaseClass.Merge.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
   public class TravelClass:BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (TravelClass)actualObject;
            base.Merge(actualObject);
        }
    }
}
