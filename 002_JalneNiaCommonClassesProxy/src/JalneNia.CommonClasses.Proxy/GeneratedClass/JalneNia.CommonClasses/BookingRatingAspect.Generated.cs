/*
 * A protobuf contract without extra fields. Merge casts, so a wrong type throws, before calling
 * BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingRatingAspect : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BookingRatingAspect)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
