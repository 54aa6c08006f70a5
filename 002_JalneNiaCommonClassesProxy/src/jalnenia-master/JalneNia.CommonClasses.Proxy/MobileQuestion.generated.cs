/*
 * Internal entry holding one serialized question string, with no Merge override.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	internal class MobileQuestion : BaseClass
	{
		
		[ProtoMember(1)]
		public string Question { get; set; }
		
		
	}
}
