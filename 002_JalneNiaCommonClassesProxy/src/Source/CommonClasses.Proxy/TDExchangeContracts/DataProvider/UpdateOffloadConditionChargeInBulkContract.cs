/*
 * Sends a list of modified OffloadConditionCharge objects for a bulk update under tag 1. The reply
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
	/// Auto Generated. UpdateOffloadConditionChargeInBulkClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class UpdateOffloadConditionChargeInBulkContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public List<JalneNia.CommonClasses.OffloadConditionCharge> ModifiedOffloadConditionChargesList { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Int64 OffloadConditionChargesId { get; set; }
		}
	}
}
