/*
 * Request and reply shapes for charge maintenance data: the request carries a Port and a LoadType
 * held as a System.Type. The nested OutputData returns thirteen lists: condition charge keys,
 * suburbs, condition groups, rate keys, zone bases, stop rates, discounts, zone rate keys, their
 * offload counterparts and person charge keys.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ProtoBuf;

using SLib;
using SLib.Rows;
using SLib.SQL;
using SLib.WCF.DataProvider;
using SLib.WCF.MessageObject;
using SLib.Services;

using JalneNia.CommonClasses;
using JalneNia.CommonClasses.Validation;
using JalneNia.CommonClasses.MappingContracts;

namespace JalneNia.WCF.DataProvider
{
	#region Contracts

    [DataContract]
	public class GetChargeMaintenanceDataContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Port Port { get; set; }

		[ProtoMember(2)]
		public Type LoadType { get; set; }
		[ProtoContract]

        public class OutputData : OutputDataA
		{
			/// <summary>
			/// Each list has its own tag from 1 to 13, and reusing a tag would mix two lists on the
			/// wire.
			/// </summary>
			[ProtoMember(1)]
			public List<ConditionChargeKey> ConditionChargeKeyList { get; set; }
			[ProtoMember(2)]
			public List<Suburb> SuburbList { get; set; }
			[ProtoMember(3)]
			public List<ConditionGroup> ConditionGroupList { get; set; }
			[ProtoMember(4)]
			public List<RateKey> RateKeyList { get; set; }
			[ProtoMember(5)]
			public List<ZoneBase> ZoneBaseList { get; set; }
			[ProtoMember(6)]
			public List<StopRate> StopRateList { get; set; }
			[ProtoMember(7)]
			public List<Discount> DiscountList { get; set; }
			[ProtoMember(8)]
			public List<ZoneRateKey> ZoneRateKeyList { get; set; }
			/// <summary>
			/// Tags 9 to 11 and 13 hold the offload lists, with PersonChargeKey at tag 12 between
			/// them, so a new list needs tag 14 onward.
			/// </summary>
			[ProtoMember(9)]
			public List<OffloadConditionChargeKey> OffloadConditionChargeKeyList { get; set; }
			[ProtoMember(10)]
			public List<OffloadZoneBase> OffloadZoneBaseList { get; set; }
			[ProtoMember(11)]
			public List<OffloadZoneRateKey> OffloadZoneRateKeyList { get; set; }
			[ProtoMember(12)]
			public List<PersonChargeKey> PersonChargeKeyList { get; set; }
			[ProtoMember(13)]
			public List<OffloadRateKey> OffloadRateKeyList { get; set; }
		}
	}

	#endregion Contracts
}
