/*
 * Saves one InvoiceAdjustment. The reply returns both its long id and a separate long number under
 * tags 1 and 2.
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
    public class SaveInvoiceAdjustmentContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public InvoiceAdjustment InvoiceAdjustment { get; set; }        
        #endregion

        #region Functions
        public SaveInvoiceAdjustmentContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// The id and the number are distinct fields. Callers needing the value shown to users
            /// should read InvoiceAdjustmentNumber, not the id.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long InvoiceAdjustmentId { get; set; }
            [ProtoBuf.ProtoMember(2)]
            public long InvoiceAdjustmentNumber { get; set; }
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
