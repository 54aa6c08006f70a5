/*
 * Sends one Invoice under tag 1. The reply returns the long InvoiceId and an InvoiceNo string.
 */
using SLib.Logger;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.ServiceModel;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveInvoiceDetailsContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public Invoice Invoice { get; set; }        
        #endregion

        #region Functions
        public SaveInvoiceDetailsContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public long InvoiceId { get; set; }
            /// <summary>
            /// The invoice number comes back as a string, unlike the numeric id at tag 1. It may be
            /// null if the service does not set it.
            /// </summary>
            [ProtoBuf.ProtoMember(2)]
            public string InvoiceNo { get; set; }
            #endregion

            #region Functions
            public OutputData()
            {
            }
            #endregion
        }
        #endregion
    }
}
