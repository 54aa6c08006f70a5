/*
 * Protobuf-serialisable type that adds no fields of its own; Merge defers to BaseClass.Merge.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
   public class SensitivityLevel : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (SensitivityLevel)actualObject;
            base.Merge(actualObject);
        }
    }
}
