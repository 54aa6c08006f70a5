/*
 * Protobuf-serialisable type that adds no data to BaseClass. Merge casts its argument to Sundry,
 * so passing another BaseClass subtype throws InvalidCastException, and then delegates to
 * BaseClass.Merge.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
   public class Sundry : BaseClass
    {
        #region Member Variables
        #endregion

        #region Constructor
        #endregion

        #region Class Properties
        #endregion

        #region Public Method
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (Sundry)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
