/*
 * Invoice frequency entry with an optional interval, month interval and order number. Merge copies
 * none of the three and applies only the base fields.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class InvoiceFrequency : BaseClass
	{
		
		[ProtoMember(1)]
		public int? Interval { get; set; }
		[ProtoMember(2)]
		public int? MonthInterval { get; set; }
		[ProtoMember(3)]
		public int? Ordernumber { get; set; }
		public override void Merge(BaseClass actualObject)
		{
			InvoiceFrequency merge = (InvoiceFrequency)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
