/*
 * A serializable type with no own fields. Merge only checks the source type by casting, then calls
 * BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingPointType : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BookingPointType)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
