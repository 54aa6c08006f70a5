/*
 * Mapping entry that pairs an internal Id with an external string reference under a mapping type
 * and has a DontMap flag. It has no Merge override.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Mapping : BaseClass
	{
		
		[ProtoMember(1)]
		public long? RefMappingType { get; set; }
		[ProtoMember(2)]
		public long? InternalRef { get; set; }
		[ProtoMember(3)]
		public string ExternalRef { get; set; }
		[ProtoMember(4)]
		public string Misc { get; set; }
		[ProtoMember(5)]
		public bool DontMap { get; set; }
	}
}
