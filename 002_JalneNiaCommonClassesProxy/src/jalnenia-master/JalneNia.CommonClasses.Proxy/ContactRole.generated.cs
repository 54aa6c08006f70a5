/*
 * Contact role entry carrying one serialized PermissionRole string, which Merge copies before
 * applying the base fields.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class ContactRole : BaseClass
	{
		
		[ProtoMember(1)]
		public string PermissionRole { get; set; }
		
		public override void Merge(BaseClass actualObject)
		{
			ContactRole merge = (ContactRole)actualObject;
			
			this.PermissionRole = merge.PermissionRole;
			base.Merge(actualObject);
		}
	}
}
