/*
 * Fetches manual OI invoice statements filtered by invoiceIds, client, date range and port,
 * returning RepInvoiceStatement rows.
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
    public class GetRepManualOIInvoiceContract : DataExchangeContract
    {
        /// <summary>
        /// Although the name is plural, this is a single string, so the ids are not sent as a list.
        /// </summary>
        [ProtoMember(1)]
        public string invoiceIds { get; set; }
        [ProtoMember(2)]
        public long? ClientID { get; set; }
        [ProtoMember(3)]
        public DateTime? FromDate { get; set; }
        [ProtoMember(4)]
        public DateTime? ToDate { get; set; }
        [ProtoMember(5)]
        public long? PortID { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The list is named for manual invoice statements, but its element type is the general
            /// RepInvoiceStatement.
            /// </summary>
            [ProtoMember(1)]
            public List<RepInvoiceStatement> ManualInvoiceStatementResultList { get; set; }

        }


    }
}
