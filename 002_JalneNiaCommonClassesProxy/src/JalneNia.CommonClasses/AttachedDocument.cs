/*
 * Protobuf contract that names an attached file by Filename and can point to a chauffeur, vehicle
 * or contractor through optional references.
 */
namespace JalneNia.CommonClasses
{
    using pb = global::ProtoBuf;

    [pb::ProtoContract()]
    public class AttachedDocument : BaseClass 
    { 
        [pb::ProtoMember(1)]
        public long? RefChauffeur { get; set; }
        
        [pb::ProtoMember(2)]
        public long? RefVehicle { get; set; }
        
        [pb::ProtoMember(3)]
        public string Filename { get; set; }

		[pb::ProtoMemberAttribute(4)]
		public long? RefContractor { get; set; }
	}
}
