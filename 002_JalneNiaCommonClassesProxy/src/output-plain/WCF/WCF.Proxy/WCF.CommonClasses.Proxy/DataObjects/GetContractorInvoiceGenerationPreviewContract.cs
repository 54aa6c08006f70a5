/*
 * Sends a date range and a port id to the service and receives a ContractorInvoice list inside the
 * nested OutputData.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorInvoiceGenerationPreviewContract : DataExchangeContract
    {
        #region Input Properties

        /// <summary>
        /// DateFrom and DateTo are not nullable, so an unset end reaches the service as
        /// DateTime.MinValue and is never treated as missing.
        /// </summary>
        [ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(2)]
        public DateTime DateTo { get; set; }

        [ProtoMember(3)]
        public long PortId { get; set; }

        #endregion

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ContractorInvoice> ContractorInvoiceList { get; set; }

        }

        #endregion
    }
}
