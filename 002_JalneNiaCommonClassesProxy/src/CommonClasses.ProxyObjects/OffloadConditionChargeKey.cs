/*
 * Protobuf contract for the key of an offload condition charge set. It adds no fields, and its
 * Merge only enforces the type through the cast and delegates to the base class.
 */
using ProtoBuf;
using SLib.Logger;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadConditionChargeKey : BaseChargeKey
    {
        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadConditionChargeKey = (OffloadConditionChargeKey)actualObject;
            base.Merge(actualObject);
        }
    }
}
