/*
 * Booking count request for a date range and port; nested OutputData returns a total count and a
 * ContractorInvoice list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetNonAdminVerifiedBookingCountContract : DataExchangeContract
    {
        /// <summary>
        /// Range bounds and port are all non-nullable value types, so each always carries a value.
        /// </summary>
        [ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(2)]
        public DateTime DateTo { get; set; }

        [ProtoMember(3)]
        public long PortId { get; set; }

        public GetNonAdminVerifiedBookingCountContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// An int count; a reply without it reads as 0.
            /// </summary>
            [ProtoMember(1)]
            public int TotalBookings { get; set; }
            public List<ContractorInvoice> ContractorInvoiceList { get; set; }
        }
    }
}
