/*
 * Links a client, sundry and port by nullable ids for serialization. The Sundry and Port objects
 * are not serialized, and assigning them does not update the Ref ids.
 */
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ChauffeurSundryExclusion : BaseClass, IIsSelected
    {
        [ProtoBuf.ProtoMember(1)]
        public long? RefClient { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefSundry { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? RefPort { get; set; }
        public Sundry Sundry { get; set; }
        public Port Port { get; set; }
        public bool IsSelected { get; set; }
    }
}
