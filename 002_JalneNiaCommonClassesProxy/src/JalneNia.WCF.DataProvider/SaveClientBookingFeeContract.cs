/*
 * Request that sends one ClientBookingFee for saving, with OutputData returning its id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientBookingFeeContract : DataExchangeContract
    {
        /// <summary>
        /// Sent as a nested message under tag 1; if it is left null, the field is omitted from the
        /// request.
        /// </summary>
        [ProtoMember(1)]
        public ClientBookingFee ClientBookingFee { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ClientBookingFeeId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
