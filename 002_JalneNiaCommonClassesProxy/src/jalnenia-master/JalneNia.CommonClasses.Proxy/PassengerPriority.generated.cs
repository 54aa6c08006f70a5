/*
 * Passenger priority entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class PassengerPriority : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			PassengerPriority merge = (PassengerPriority)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
