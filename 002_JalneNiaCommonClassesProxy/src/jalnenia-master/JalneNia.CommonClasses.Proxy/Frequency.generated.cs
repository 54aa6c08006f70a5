/*
 * Frequency entry with serialized Interval, RefFrequencyType and NoDow values. Merge copies all
 * three, then applies the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Frequency : BaseClass
	{
		
		[ProtoMember(1)]
		public int Interval { get; set; }
		[ProtoMember(2)]
		public long RefFrequencyType { get; set; }
		[ProtoMember(3)]
		public int NoDow { get; set; }
		public override void Merge(BaseClass actualObject)
		{
			Frequency merge = (Frequency)actualObject;
			
			this.Interval = merge.Interval;
			this.RefFrequencyType = merge.RefFrequencyType;
			this.NoDow = merge.NoDow;
			base.Merge(actualObject);
		}
	}
}
