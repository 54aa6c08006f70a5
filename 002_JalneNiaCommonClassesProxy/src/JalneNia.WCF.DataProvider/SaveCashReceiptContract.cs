/*
 * Request that carries one CashReceipt to save; OutputData returns both the receipt id and a
 * receipt number.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveCashReceiptContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public CashReceipt CashReceipt { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long CashReceiptId { get; set; }

            /// <summary>
            /// Distinct from CashReceiptId at tag 1; a caller reading the reply must not treat one
            /// as the other.
            /// </summary>
            [ProtoMember(2)]
            public long CashReceiptNumber { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
