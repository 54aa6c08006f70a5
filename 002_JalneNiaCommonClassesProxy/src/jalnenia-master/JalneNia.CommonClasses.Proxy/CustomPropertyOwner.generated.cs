/*
 * Custom property owner entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CustomPropertyOwner : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			CustomPropertyOwner merge = (CustomPropertyOwner)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
