/*
 * Contact title entry with no fields of its own; Merge applies only the base class merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class ContactTitle : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			ContactTitle merge = (ContactTitle)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
