/*
 * Marks a date for a port with a remark and an invoiced flag, serialized by protobuf. Merge casts
 * the source to this type and then defers wholly to BaseClass.Merge.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ClosedPeriod : BaseClass
    {
        #region Properties

        [ProtoMember(1)]
        public long? RefPort { get; set; }
        [ProtoMember(2)]
        public DateTime Date { get; set; }
        [ProtoMember(3)]
        public string Remark { get; set; }
        [ProtoMember(4)]
        public bool IsInvoiced { get; set; }
        #endregion
        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (ClosedPeriod)actualObject;
            base.Merge(actualObject);
        }
        #endregion
    }
}
