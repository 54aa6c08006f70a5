/*
 * Manual-invoice booking query over a date range for one port; nested OutputData returns
 * ManualInvoiceItem entries as BookingList.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetManualInvoiceBookings:DataExchangeContract
    {
        [ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(2)]
        public DateTime DateTo { get; set; }
        /// <summary>
        /// The port travels as a whole Port object, not an id like other contracts here.
        /// </summary>
        [ProtoMember(3)]
        public Port Port { get; set; }

        public GetManualInvoiceBookings()
        {

        }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ManualInvoiceItem> BookingList { get; set; }
        }
    }
}
