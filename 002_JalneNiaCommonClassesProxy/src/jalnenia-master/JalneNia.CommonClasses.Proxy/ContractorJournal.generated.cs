/*
 * Contractor journal entry holding serialized port and user references; Merge copies both before
 * applying the base fields.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class ContractorJournal : BaseClass
	{
		
		[ProtoMember(1)]
		public long? RefPort { get; set; }
		[ProtoMember(2)]
		public long? RefUser { get; set; }
		
		private Port m_Port;
		/// <summary>
		/// The setter rejects null or a port with no Id, then keeps RefPort in step with that Id.
		/// Merge updates only RefPort, so after a merge Port may not match RefPort.
		/// </summary>
		public Port Port
		{
			get { return m_Port; }
			set 
			{ 
				if (value == null)
					throw new NullReferenceException("Port can't be null.");

				if (!value.Id.HasValue)
					throw new InvalidOperationException("Port must have an ID.");

				m_Port = value;
				this.RefPort = m_Port.Id.Value;
			}
		}
		
		
		
		public override void Merge(BaseClass actualObject)
		{
			ContractorJournal merge = (ContractorJournal)actualObject;
			
			this.RefUser = merge.RefUser;
			this.RefPort = merge.RefPort;
			base.Merge(actualObject);
		}
	}
}
