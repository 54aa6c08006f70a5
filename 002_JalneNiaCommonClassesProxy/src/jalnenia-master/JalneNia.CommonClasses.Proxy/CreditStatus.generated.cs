/*
 * Credit status entry whose serialized AllowNewBooking flag is not copied by Merge; Merge applies
 * only the base fields.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CreditStatus : BaseClass
	{
		
		[ProtoMember(1)]
		public bool AllowNewBooking { get; set; }
		public override void Merge(BaseClass actualObject)
		{
			CreditStatus merge = (CreditStatus)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
