/*
 * A protobuf type adding nothing to BaseClass. Merge casts the source, throwing on other types,
 * then merges the base.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ChargeStatus : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (ChargeStatus)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
