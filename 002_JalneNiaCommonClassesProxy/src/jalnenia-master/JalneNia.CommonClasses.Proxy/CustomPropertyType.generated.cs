/*
 * Custom property type entry that points to its group through RefCustomPropertyTypeGroup.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CustomPropertyType : BaseClass
	{
		
		[ProtoMember(1)]
		public long? RefCustomPropertyTypeGroup { get; set; }
		/// <summary>
		/// Copies only the base fields, not the group reference.
		/// </summary>
		public override void Merge(BaseClass actualObject)
		{
			CustomPropertyType merge = (CustomPropertyType)actualObject;
			
			base.Merge(actualObject);
		}
		private CustomPropertyTypeGroup m_CustomPropertyTypeGroup;
		/// <summary>
		/// The setter copies the group's Id, or null when the group is null, into
		/// RefCustomPropertyTypeGroup.
		/// </summary>
		public CustomPropertyTypeGroup CustomPropertyTypeGroup
		{
			get { return m_CustomPropertyTypeGroup; }
			set 
			{ 
				m_CustomPropertyTypeGroup = value;
				RefCustomPropertyTypeGroup = m_CustomPropertyTypeGroup?.Id;
			}
		}
		
		
		
	}
}
