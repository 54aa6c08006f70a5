/*
 * A bare protobuf contract type. Merge casts the source, which fails for other types, then calls
 * BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingType : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BookingType)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
