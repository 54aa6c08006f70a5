/*
 * Issue reason code entry; Merge applies only the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class IssueReasonCode : BaseClass
	{
		
		public override void Merge(BaseClass actualObject)
		{
			IssueReasonCode merge = (IssueReasonCode)actualObject;
			
			base.Merge(actualObject);
		}
		/// <summary>
		/// Joins Code and Description with one space; for example, "A1" and "Late" give "A1 Late".
		/// </summary>
		public string IssueReasonCodeFullDescription
		{
			get { 
				return Code + " " + Description;
				}
		}
	}
}
