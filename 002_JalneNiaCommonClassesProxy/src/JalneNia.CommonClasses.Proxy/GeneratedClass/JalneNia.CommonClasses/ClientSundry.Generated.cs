/*
 * Links a client to a sundry with an optional amount and an allowed flag, serialized by protobuf.
 * It implements IIdCode directly instead of deriving from BaseClass, so it declares its own Id and
 * Description and has no Merge.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ClientSundry : IIdCode
    {
        #region Properties

        [ProtoMember(1)]
        public long? Id { get; set; }
        public string Code
        {
            // Always null, because this type has no code.
            get{
                return null;
            }
        }

        [ProtoMember(2)]
        public string Description { get; set; }
        [ProtoMember(3)]
        public long? RefClient { get; set; }
        [ProtoMember(4)]
        public long? RefSundry { get; set; }
        [ProtoMember(5)]
        public decimal? Amount { get; set; }
        [ProtoMember(6)]
        public bool AllowedSundry { get; set; }

        public Sundry Sundry
        {
            get => this.m_Sundry;
            
            set
            {
                this.m_Sundry = value;
                this.RefSundry = this.m_Sundry?.Id;
            }
        }

        private Sundry m_Sundry;
        #endregion
    }
}
