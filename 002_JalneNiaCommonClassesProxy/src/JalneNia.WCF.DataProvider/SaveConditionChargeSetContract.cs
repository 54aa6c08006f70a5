/*
 * Sends one ConditionChargeSet for saving; OutputData returns the set's id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveConditionChargeSetContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ConditionChargeSet ConditionChargeSet { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// This reply field's tag 1 is separate from the request's tag 1, since OutputData is
            /// its own contract type.
            /// </summary>
            [ProtoMember(1)]
            public long ConditionChargeSetId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
