/*
 * Credit card type entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CreditCardType : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			CreditCardType merge = (CreditCardType)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
