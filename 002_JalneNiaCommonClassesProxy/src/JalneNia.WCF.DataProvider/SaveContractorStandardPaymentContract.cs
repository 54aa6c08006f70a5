/*
 * Request carrying one ContractorStandardPayment to save; OutputData returns the saved payment's
 * id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveContractorStandardPaymentContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ContractorStandardPayment ContractorStandardPayment { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A reply without this field reads as 0, since long defaults to 0.
            /// </summary>
            [ProtoMember(1)]
            public long ContractorStandardPaymentId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
