/*
 * Defines the request and reply for one service exchange. The request carries a nullable
 * BatchNumber. The nested OutputData returns a single RepIndividualCreditSubmissionsBatch as
 * protobuf field 1.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetBatchDataContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? BatchNumber { get; set; }
	
		#endregion

		#region Output Data

		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public RepIndividualCreditSubmissionsBatch Batch { get; set; }

		}
		
		#endregion
	}
}
