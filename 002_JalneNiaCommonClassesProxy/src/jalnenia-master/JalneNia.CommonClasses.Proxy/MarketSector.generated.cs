/*
 * Market sector entry whose Email has no ProtoMember tag, so Email is not serialized. Merge copies
 * only the base fields.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class MarketSector : BaseClass
	{
		
		public string Email { get; set; }
		
		public override void Merge(BaseClass actualObject)
		{
			MarketSector merge = (MarketSector)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
