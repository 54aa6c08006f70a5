/*
 * Request for an invoice payment built from references and an amount, not an entity object: an
 * optional invoice id, the amount, and client, user and card response ids. The reply returns the
 * long InvoicePaymentId. The class name has no Contract suffix but follows the same shape as the
 * others.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using SLib.Logger;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveInvoicePaymentWeb : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// The only nullable request field; the client, user and card response references are plain
        /// longs that default to 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long? RefInvoice { get; set; }
        /// <summary>
        /// decimal has no native protobuf type. protobuf-net writes it in its own layout, so a
        /// reader must use the same library to decode it.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public decimal InvoiceAmount { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long RefClient { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long RefUser { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long RefCCResponse { get; set; }
        #endregion

        #region Functions

        public SaveInvoicePaymentWeb()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public long InvoicePaymentId { get; set; }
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
