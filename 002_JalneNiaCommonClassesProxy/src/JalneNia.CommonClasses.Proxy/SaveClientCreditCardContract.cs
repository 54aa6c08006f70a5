/*
 * Carries a CreditCard to be saved and, in the nested OutputData, returns the saved card's id and
 * CRN number.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientCreditCardContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public CreditCard CreditCard { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// OutputData numbers its protobuf tags on its own, so tag 1 here is separate from the
            /// outer CreditCard tag.
            /// </summary>
            [ProtoMember(1)]
            public long CreditCardId { get; set; }

            [ProtoMember(2)]
            public string CRNNumber { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
