/*
 * Passenger sensitivity level entry with no fields of its own; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class PassengerSensitivityLevel : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			PassengerSensitivityLevel merge = (PassengerSensitivityLevel)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
