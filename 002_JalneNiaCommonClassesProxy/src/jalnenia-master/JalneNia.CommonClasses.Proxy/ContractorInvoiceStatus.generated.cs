/*
 * Contractor invoice status entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class ContractorInvoiceStatus : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			ContractorInvoiceStatus merge = (ContractorInvoiceStatus)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
