/*
 * Sends one ControlledAccountPayment to save and receives, in OutputData, both its id and a
 * separate payment number.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveControlledAccountPaymentContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ControlledAccountPayment ControlledAccountPayment { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ControlledAccountPaymentId { get; set; }

            /// <summary>
            /// Kept apart from ControlledAccountPaymentId under tag 2, so the reply carries two
            /// distinct values that callers must not swap.
            /// </summary>
            [ProtoMember(2)]
            public long ControlledAccountPaymentNumber { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
