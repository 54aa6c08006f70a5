/*
 * Asks for sales history between DateFrom and DateTo for the ports in the PortIds string, with an
 * IsDetailed flag, and rows come back as repSalesHistory.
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
    public class GetSalesHistoryContract : DataExchangeContract
    {
        /// <summary>
        /// Both bounds are non-nullable, so an unset one reads as DateTime.MinValue on the other
        /// side.
        /// </summary>
        [ProtoMember(1)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(2)]
        public DateTime DateTo { get; set; }
        [ProtoMember(3)]
        public string PortIds { get; set; }
        /// <summary>
        /// This is a plain bool, so it defaults to false when not set.
        /// </summary>
        [ProtoMember(4)]
        public Boolean IsDetailed { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<repSalesHistory> SalesHistoryList { get; set; }

        }


    }
}
