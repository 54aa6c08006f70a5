/*
 * Custom property entry that links a property type and an owner by Id and holds an optional
 * sequence number.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CustomProperty : BaseClass
	{
		
		[ProtoMember(1)]
		public long? RefCustomPropertyType { get; set; }
		[ProtoMember(2)]
		public long? RefCustomPropertyOwner { get; set; }
		[ProtoMember(3)]
		public int? SequenceNumber { get; set; }
		/// <summary>
		/// Runs the base merge first, then copies both Ref fields and the sequence number. The
		/// cached CustomPropertyType and CustomPropertyOwner objects are left unchanged.
		/// </summary>
		public override void Merge(BaseClass actualObject)
		{
			CustomProperty merge = (CustomProperty)actualObject;
			
			base.Merge(actualObject);
			this.RefCustomPropertyOwner = merge.RefCustomPropertyOwner;
			this.RefCustomPropertyType = merge.RefCustomPropertyType;
			this.SequenceNumber = merge.SequenceNumber;
		}
		private CustomPropertyType m_CustomPropertyType;
		/// <summary>
		/// Setting either object copies its Id into the matching Ref field; setting null also sets
		/// that Ref to null.
		/// </summary>
		public CustomPropertyType CustomPropertyType
		{
			get { return m_CustomPropertyType; }
			set 
			{ 
				m_CustomPropertyType = value;
				RefCustomPropertyType = m_CustomPropertyType?.Id;
			}
		}
		private CustomPropertyOwner m_CustomPropertyOwner;
		public CustomPropertyOwner CustomPropertyOwner
		{
			get { return m_CustomPropertyOwner; }
			set 
			{ 
				m_CustomPropertyOwner = value;
				RefCustomPropertyOwner = m_CustomPropertyOwner?.Id;
			}
		}
		
		
	}
}
