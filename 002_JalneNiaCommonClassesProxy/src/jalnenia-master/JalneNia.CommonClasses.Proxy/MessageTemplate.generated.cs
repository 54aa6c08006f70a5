/*
 * Message template entry tied to a port by a non-nullable RefPort, which Merge copies before
 * applying the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class MessageTemplate : BaseClass
	{
		
		[ProtoMember(1)]
		public long RefPort { get; set; }
		
		public override void Merge(BaseClass actualObject)
		{
			MessageTemplate merge = (MessageTemplate)actualObject;
			
			this.RefPort = merge.RefPort;
			base.Merge(merge);
		}
	}
}
