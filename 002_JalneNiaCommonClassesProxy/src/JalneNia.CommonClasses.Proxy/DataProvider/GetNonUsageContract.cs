/*
 * Asks for a non-usage report for one Date across the ports named in the PortIds string.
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
    public class GetNonUsageContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string PortIds { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue at the
        /// receiver.
        /// </summary>
        [ProtoMember(2)]
        public DateTime Date { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<repNonUsage> NonUsageList { get; set; }

        }


    }
}
