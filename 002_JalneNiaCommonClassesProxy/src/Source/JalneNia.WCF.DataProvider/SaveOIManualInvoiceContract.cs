/*
 * Shapes one exchange call that sends an Invoice, its item list and a delete flag. The nested
 * reply returns the invoice id as a long and its number as a string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveOIManualInvoiceContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public long InvoiceId { get; set; }
            [ProtoBuf.ProtoMember(2)]
            public string InvoiceNo { get; set; }
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public JalneNia.CommonClasses.Invoice Invoice { get; set; }
        /// <summary>
        /// An empty list and a null list both put nothing on the protobuf wire, so the receiver
        /// cannot tell the two apart.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public List<JalneNia.CommonClasses.InvoiceItem> InvoiceItemList { get; set; }
        /// <summary>
        /// If tag 3 is absent from the message, the flag keeps its default of false.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public Boolean DeleteInvoiceItem { get; set; }
        #endregion
    }
}
