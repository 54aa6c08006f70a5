/*
 * Holds one vehicle row for fleet reporting, serialized by protobuf-net through tags 1 to 16. It
 * stores ownership, make, model and registration with the expiry and lease dates. The dates are
 * nullable so a missing one stays empty instead of turning into a default date.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class repFleetManagement : BaseClass
	{
		#region Constructors

		public repFleetManagement(): base()
		{
		}

		#endregion

		#region Properties

		[ProtoMember(1)]
		public Nullable<long> RefPort { get; set; }

		[ProtoMember(2)]
		public string VehicleNumber { get; set; }

		[ProtoMember(3)]
		public string OwnerCode { get; set; }

		[ProtoMember(4)]
		public string OwnerName { get; set; }

		[ProtoMember(5)]
		public string Make { get; set; }

		[ProtoMember(6)]
		public Nullable<int> Vehicleyear { get; set; }

		[ProtoMember(7)]
		public Nullable<DateTime> RegoExpiryDate { get; set; }

		[ProtoMember(8)]
		public Nullable<DateTime> InsuranceExpiryDate { get; set; }

		[ProtoMember(9)]
		public Nullable<DateTime> RWCExpiryDate { get; set; }

		[ProtoMember(10)]
		public Nullable<DateTime> LeaseStartDate { get; set; }

		[ProtoMember(11)]
		public Nullable<DateTime> LeaseEndDate { get; set; }

		/// <summary>
		/// LeaseCost is a non-nullable decimal, so it reads zero when unset, while the lease dates
		/// beside it stay null.
		/// </summary>
		[ProtoMember(12)]
		public decimal LeaseCost { get; set; }

		[ProtoMember(13)]
		public string Model { get; set; }

		[ProtoMember(14)]
		public string Rego { get; set; }

		[ProtoMember(15)]
		public Nullable<DateTime> VSLEndDate { get; set; }

		[ProtoMember(16)]
		public Nullable<DateTime> PublicLiabilityExpiryDate { get; set; }


		#endregion


	}
}
