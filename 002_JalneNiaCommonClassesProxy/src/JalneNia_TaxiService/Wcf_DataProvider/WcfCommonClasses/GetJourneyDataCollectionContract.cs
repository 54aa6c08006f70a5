/*
 * Holds an optional port and date range for a journey data collection query, with the nested
 * OutputData returning the collected journey rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetJourneyDataCollectionContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        /// <summary>
        /// All three inputs are nullable, so any of them can be sent unset.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public Nullable<long> PortID { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public Nullable<DateTime> FromDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public Nullable<DateTime> ToDate { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepJourneyDataCollection> JourneyDataCollectionResultList { get; set; }
        }
    }
}
