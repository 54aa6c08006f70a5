/*
 * Facility type entry with a serialized free waiting time, which Merge copies before applying the
 * base fields.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class FacilityType : BaseClass
	{
		
		[ProtoMember(1)]
		public int FreeWaitingTime { get; set; }
		
		
		public override void Merge(BaseClass actualObject)
		{
			FacilityType merge = (FacilityType)actualObject;
			
			this.FreeWaitingTime = merge.FreeWaitingTime;
			base.Merge(actualObject);
		}
	}
}
