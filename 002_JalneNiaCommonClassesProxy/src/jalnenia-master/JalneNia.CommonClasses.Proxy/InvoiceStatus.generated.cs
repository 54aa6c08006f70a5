/*
 * Invoice status entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class InvoiceStatus : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			InvoiceStatus merge = (InvoiceStatus)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
