/*
 * Region entry owned by one port through a non-nullable RefPort. It has no Merge override.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Region : BaseClass
	{
		[ProtoMember(1)]
		public long RefPort { get; set; }
		private Port m_Port;
		/// <summary>
		/// The setter refuses null or a port with no Id, then copies that Id into RefPort.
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
		
	}
}
