/*
 * Request carrying a ConditionChargeKey to save, with OutputData returning the key's id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.TDSettings;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveConditionChargeKeyContract : DataExchangeContract
    {
        /// <summary>
        /// Sent as one nested message under tag 1 of the request.
        /// </summary>
        [ProtoMember(1)]
        public ConditionChargeKey ConditionChargeKey { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ConditionChargeKeyId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
