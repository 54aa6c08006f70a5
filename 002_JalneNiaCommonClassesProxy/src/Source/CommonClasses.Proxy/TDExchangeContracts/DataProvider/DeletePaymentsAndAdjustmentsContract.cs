/*
 * Sends an AllocatedPayments object and a module type string for deletion. The reply returns the
 * deleted Id.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. DeletePaymentsAndAdjustmentsClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class DeletePaymentsAndAdjustmentsContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public JalneNia.CommonClasses.AllocatedPayments paymentsAndAdjustments { get; set; }
		
		/// <summary>
		/// Tag 3 follows with no tag 2. Tag numbers identify fields on the wire, so keep them as
		/// they are.
		/// </summary>
		[ProtoMember(3)]
		public string ModuleType { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Int64 DeletedId { get; set; }
		}
	}
}
