/*
 * Sends a port id, a date range and an IsCharged flag, and receives two result sets in the nested
 * OutputData: CCPaymentBooking items in a TDList and ControlledAccountPayment items in a plain
 * List.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetControlledAccountBookingContract : DataExchangeContract
    {
        #region Input

        [ProtoMember(1)]
        public long PortId { get; set; }

        [ProtoMember(2)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(3)]
        public DateTime DateTo { get; set; }

        [ProtoMember(4)]
        public bool IsCharged { get; set; }

        #endregion

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// TDList comes from SLib, which is why this file imports SLib as well as
            /// SLib.WCF.DataProvider.
            /// </summary>
            [ProtoMember(1)]
            public TDList<CCPaymentBooking> CCPaymentBookingList { get; set; }

            [ProtoMember(2)]
            public List<ControlledAccountPayment> ControlledAccountPaymentList { get; set; }    
        }

        #endregion
    }
}
