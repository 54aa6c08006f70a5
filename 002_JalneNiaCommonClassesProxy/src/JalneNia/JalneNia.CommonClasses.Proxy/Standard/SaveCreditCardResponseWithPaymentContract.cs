/*
 * Request that carries a credit card response together with two payment-side objects and an
 * optional status reference, all under tags 1 to 4. The reply returns up to five nullable longs:
 * an id and a number for the cash receipt and for the controlled account payment, plus the
 * response id. Any of them can be absent, so callers must check each for null before use.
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
    public class SaveCreditCardResponseWithPaymentContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// Tag 1 of four request fields. The numbers 1 to 4 must stay fixed so that peers keep
        /// reading each object into the right property.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public CreditCardResponse CreditCardResponse { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public CashReceipt CashReceipt { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public ControlledAccountPayment ControlledAccountPayment { get; set; }
        /// <summary>
        /// Nullable reference. When null, it is left out of the stream entirely.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long? RefCreditCardTransactionStatusBooking { get; set; }
        #endregion

        #region Functions

        public SaveCreditCardResponseWithPaymentContract ()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// Every reply field is nullable, so a reply can fill some ids and leave others null.
            /// Each one needs its own null check.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long? CreditCardResponseId { get; set; }
            [ProtoBuf.ProtoMember(2)]
            public long? CashReceiptId { get; set; }
            /// <summary>
            /// Number fields sit next to the matching id fields: CashReceiptId at tag 2 and
            /// CashReceiptNumber at tag 3, then ControlledAccountPaymentId at tag 4 and
            /// ControlledAccountPaymentNumber at tag 5.
            /// </summary>
            [ProtoBuf.ProtoMember(3)]
            public long? CashReceiptNumber { get; set; }
            [ProtoBuf.ProtoMember(4)]
            public long? ControlledAccountPaymentId { get; set; }
            [ProtoBuf.ProtoMember(5)]
            public long? ControlledAccountPaymentNumber { get; set; }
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
