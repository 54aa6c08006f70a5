/*
 * Named string setting that CommonCache.GetParameterValue finds by names such as "Booking.X".
 * Merge copies Name and Value but not RefUser.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Parameters : BaseClass
	{
		
		[ProtoMember(1)]
		public string Name { get; set; }
		[ProtoMember(2)]
		public string Value { get; set; }
		[ProtoMember(3)]
		public long? RefUser { get; set; }
		public override void Merge(BaseClass actualObject)
		{
			Parameters merge = (Parameters)actualObject;
			
			this.Name = merge.Name;
			this.Value = merge.Value;
			base.Merge(actualObject);
		}
	}
}
