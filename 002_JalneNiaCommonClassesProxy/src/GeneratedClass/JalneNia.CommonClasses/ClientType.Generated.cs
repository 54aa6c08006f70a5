/*
 * An empty protobuf contract subclass. Merge validates the source type through a cast, then defers
 * to BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ClientType : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (ClientType)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
