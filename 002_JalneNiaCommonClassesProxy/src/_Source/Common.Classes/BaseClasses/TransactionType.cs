/*
 * Protobuf-serialisable type that adds an IsDebit flag; Merge only calls BaseClass.Merge, so
 * IsDebit is not copied.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class TransactionType : BaseClass
    {
        [ProtoMember(1)]
        public bool IsDebit { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            base.Merge(actualObject);
        }
    }
}
