/*
 * Sends a group of invoice ids as one string, with a paid flag and an optional paid date;
 * OutputData declares no fields of its own.
 */
using System;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveContractorInvoicePaidStatusContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string DelimatedInvoiceIds { get; set; }

        /// <summary>
        /// Nullable, so the date may be left out of a request entirely.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? PaidDate { get; set; }

        [ProtoMember(3)]
        public bool IsPaid { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
