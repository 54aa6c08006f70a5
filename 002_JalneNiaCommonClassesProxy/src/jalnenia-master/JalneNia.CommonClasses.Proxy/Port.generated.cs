/*
 * Port entry carrying location, contact, banking and levy settings under fixed proto member
 * numbers. Ports sort by OrderNo through CompareTo. Merge copies only RefCountry and the two levy
 * fields before the base merge, so changes to any other field are not carried over.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Port : BaseClass
	{
		[ProtoMember(1)]
		public long? RefState { get; set; }
		private State m_State;
		/// <summary>
		/// The setter copies the state's Id, or null, into RefState. Only RefState is serialized,
		/// so a deserialized Port has a null State until one is assigned.
		/// </summary>
		public State State
		{
			get { return m_State; }
			set 
			{ 
				m_State = value;
				RefState = m_State?.Id;
			}
		}
		[ProtoMember(2)]
		public bool IsInternational { get; set; }
		[ProtoMember(3)]
		public bool EtgFlag { get; set; }
		[ProtoMember(4)]
		public string PortDescription { get; set; }
		[ProtoMember(5)]
		public string PortIds { get; set; }
		[ProtoMember(6)]
		public string AddressDescription { get; set; }
		[ProtoMember(7)]
		public string AddressLine { get; set; }
		[ProtoMember(8)]
		public long? RefSuburb { get; set; }
		[ProtoMember(9)]
		public double Longitude { get; set; }
		[ProtoMember(10)]
		public double Latitude { get; set; }
		[ProtoMember(11)]
		public long? RefCountry { get; set; }
		[ProtoMember(12)]
		public long? RefInterFleetClient { get; set; }
		[ProtoMember(13)]
		public string BankName { get; set; }
		[ProtoMember(14)]
		public string BSBNumber { get; set; }
		[ProtoMember(15)]
		public string BankAccountName { get; set; }
		[ProtoMember(16)]
		public string ABNNumber { get; set; }
		[ProtoMember(18)]
		public string PostCode { get; set; }
		[ProtoMember(19)]
		public string Email { get; set; }
		[ProtoMember(20)]
		public string Telephone { get; set; }
		[ProtoMember(21)]
		public string Fax { get; set; }
		[ProtoMember(22)]
		public long? RefTimeZone { get; set; }
		[ProtoMember(23)]
		public long OrderNo { get; set; }
		[ProtoMember(24)]
		public string SwiftCode { get; set; }
		[ProtoMember(25)]
		public string AccountNumber { get; set; }
		[ProtoMember(26)]
		public string EftUserIdNo { get; set; }
		[ProtoMember(27)]
		public string CompanyName { get; set; }
		[ProtoMember(28)]
		public string SuburbDescription { get; set; }
		[ProtoMember(29)]
		public string LocalManager { get; set; }
		[ProtoMember(30)]
		public bool AutoVerify { get; set; }
		[ProtoMember(31)]
		public bool IsPercentageLevyApplied { get; set; }
		[ProtoMember(32)]
		public decimal MaxLevyApplied { get; set; }
		[ProtoMember(33)]
		public string Ledger { get; set; }

		/// <summary>
		/// Sorts in ascending OrderNo; for example, this port with 2 against another with 5 returns
		/// -1, and equal numbers return 0. Any argument that is not a Port, including null, throws
		/// ArgumentException.
		/// </summary>
		public override int CompareTo(Object o)
		{
			// Sort by the order number
			if (o is Port)
			{
				Port obj = (Port)o;
			    if (obj.OrderNo < OrderNo) return 1;
				if (obj.OrderNo > OrderNo) return -1;
				return 0;
			}

			throw new ArgumentException("object is not an Port");
		}

		/// <summary>
		/// RegionList has no ProtoMember tag, so it is not serialized and stays null until
		/// something sets it.
		/// </summary>
		public SLib.TDList<Region> RegionList
		{
			get;
			set;
		}

		public override void Merge(BaseClass actualObject)
		{
			// Only these three fields and the base fields change; the other port fields keep their
			// current values.
			Port merge = (Port)actualObject;
			RefCountry = merge.RefCountry;
			IsPercentageLevyApplied = merge.IsPercentageLevyApplied;
			MaxLevyApplied = merge.MaxLevyApplied;
			base.Merge(actualObject);
		}
	}
}
