/*
 * Holds one market sector row of a report as a protobuf-net contract: the sector name, a job
 * count, and nullable price, cost and total values that are stored rather than computed.
 */
#region Using Directives

using System;
using ProtoBuf;
using SLib.Logger;
using JalneNia.CommonClasses.Interface;



#endregion

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class repMarketSectorReport:BaseClass
	{
        #region Properties
        [ProtoMember(1)]
        public string MarketSector { get; set; }

        [ProtoMember(2)]
        public Nullable<long> Jobs { get; set; }

        [ProtoMember(3)]
        public System.Nullable<decimal> Price { get; set; }
        [ProtoMember(4)]
        public System.Nullable<decimal> Cost { get; set; }
        [ProtoMember(5)]
        public System.Nullable<decimal> Total { get; set; }
        #endregion
        public repMarketSectorReport()
        {
            
        }
	}
}
