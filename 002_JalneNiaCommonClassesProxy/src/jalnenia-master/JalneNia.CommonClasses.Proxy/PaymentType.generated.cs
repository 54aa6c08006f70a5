/*
 * Payment type entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class PaymentType : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			PaymentType merge = (PaymentType)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
