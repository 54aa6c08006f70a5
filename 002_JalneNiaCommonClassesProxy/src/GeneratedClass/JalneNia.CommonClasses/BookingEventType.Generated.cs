/*
 * A protobuf contract with no members of its own. Merge casts the source, which throws for any
 * other type, and then hands over to BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingEventType : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BookingEventType)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
