/*
 * Asks for a market sector report over a FromDate to ToDate range along with two port id strings,
 * and the rows come back as repMarketSectorReport items.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMarketSectorReportContract : DataExchangeContract
    {
        /// <summary>
        /// These dates are non-nullable, so on the receiving side an unset FromDate or ToDate
        /// cannot be told apart from DateTime.MinValue.
        /// </summary>
        [ProtoMember(1)]
        public DateTime FromDate { get; set; }
        [ProtoMember(2)]
        public DateTime ToDate { get; set; }
        /// <summary>
        /// Both port filters travel as plain strings under tags 3 and 4, not as lists.
        /// </summary>
        [ProtoMember(3)]
        public string bkPortIds { get; set; }
        [ProtoMember(4)]
        public string clPortIds { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<repMarketSectorReport> RepMarketSectorReportList { get; set; }

        }


    }
}
