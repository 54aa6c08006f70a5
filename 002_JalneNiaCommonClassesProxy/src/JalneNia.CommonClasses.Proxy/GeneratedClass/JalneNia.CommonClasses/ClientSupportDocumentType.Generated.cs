/*
 * A protobuf contract with no additional members. Merge casts the source, failing on another type,
 * and then calls BaseClass.Merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ClientSupportDocumentType : BaseClass
    {
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (ClientSupportDocumentType)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
