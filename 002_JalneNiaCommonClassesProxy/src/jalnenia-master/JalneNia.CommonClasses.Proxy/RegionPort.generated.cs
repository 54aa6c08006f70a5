/*
 * Entry linking a port to a region and a country, with an IsShow flag.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class RegionPort : BaseClass
	{
		
		[ProtoMember(1)]
		public long? RefPort { get; set; }
		[ProtoMember(2)]
		public bool IsShow { get; set; }
		[ProtoMember(3)]
		public bool RefUser { get; set; }
		[ProtoMember(4)]
		public long? RefRegion { get; set; }
		[ProtoMember(5)]
		public long? RefCountry { get; set; }
		
		private Port m_Port;
		/// <summary>
		/// The setter rejects null or a port with no Id and copies the Id into RefPort.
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
		
		
		/// <summary>
		/// Copies all five serialized fields before the base merge. m_Port is left unchanged, so
		/// after a merge Port may not match RefPort.
		/// </summary>
		public override void Merge(BaseClass actualObject)
		{
			RegionPort merge = (RegionPort)actualObject;
			
			this.RefUser = merge.RefUser;
			this.RefPort = merge.RefPort;
			this.IsShow = merge.IsShow;
			this.RefRegion = merge.RefRegion;
			this.RefCountry = merge.RefCountry;
			base.Merge(actualObject);
		}
	}
}
