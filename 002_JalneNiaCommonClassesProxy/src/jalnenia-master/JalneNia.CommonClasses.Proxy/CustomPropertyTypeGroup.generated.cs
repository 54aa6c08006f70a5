/*
 * Custom property type group entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CustomPropertyTypeGroup : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			CustomPropertyTypeGroup merge = (CustomPropertyTypeGroup)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
