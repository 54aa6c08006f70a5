/*
 * Carries one credit submission batch row for reports as a protobuf contract. It holds a batch
 * number and a batch date, and either one can be absent.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class RepIndividualCreditSubmissionsBatch : BaseClass
	{
		#region Constructors

		public RepIndividualCreditSubmissionsBatch(): base()
		{
		}

		#endregion

		#region Properties

		[ProtoMember(1)]
		public Nullable<long> BatchNumber { get; set; }

		[ProtoMember(2)]
		public Nullable<DateTime> BatchDate { get; set; }


		#endregion


	}
}
