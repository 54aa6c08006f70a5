/*
 * Sends a CreditCardResponse with a required long client reference. The reply returns four
 * nullable longs: the response id, the cash receipt id and number, and the invoice payment id.
 * Each may be null, so each needs a null check.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.ServiceModel;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveInvoicePaymentByCreditCardContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public CreditCardResponse CreditCardResponse { get; set; }
        /// <summary>
        /// Non-nullable, so a request that never sets it sends 0 as the client reference.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long RefClient { get; set; }
        #endregion

        #region Functions

        public SaveInvoicePaymentByCreditCardContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// All four reply fields are nullable. A null field is left out of the stream and read
            /// back as null, not 0.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long? CreditCardResponseId { get; set; }
            [ProtoBuf.ProtoMember(2)]
            public long? CashReceiptId { get; set; }
            [ProtoBuf.ProtoMember(3)]
            public long? CashReceiptNumber { get; set; }
            [ProtoBuf.ProtoMember(4)]
            public long? InvoicePaymentId { get; set; }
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
