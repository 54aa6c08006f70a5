/*
 * Sends a list of modified ConditionCharge objects for a bulk update under tag 1. The reply
 * returns a single Int64 Id, which is zero if never set.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. UpdateConditionChargeInBulkClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class UpdateConditionChargeInBulkContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public List<JalneNia.CommonClasses.ConditionCharge> ModifiedConditionChargesList { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Int64 ConditionChargesId { get; set; }
		}
	}
}
