/*
 * Protobuf contract for the key of an offload rate set. It has no fields of its own, and its Merge
 * only enforces the type and defers to BaseClass.
 */
using ProtoBuf;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRateKey : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadRateKey = (OffloadRateKey)actualObject;
            base.Merge(actualObject);
        }
    }    
}
