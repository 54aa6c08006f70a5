/*
 * A protobuf contract with nothing beyond BaseClass. Merge casts, throwing on a mismatched type,
 * and then defers to the base.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingSource : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BookingSource)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
