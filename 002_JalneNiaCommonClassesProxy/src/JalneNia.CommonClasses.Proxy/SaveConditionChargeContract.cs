/*
 * Sends a ConditionCharge to be saved; the nested OutputData returns its id and an UpdatedOn
 * value.
 */
using System;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveConditionChargeContract : DataExchangeContract
    {
        /// <summary>
        /// The ProtoMember number is the field's wire tag, so changing it breaks reading of data
        /// written under the old number.
        /// </summary>
        [ProtoMember(1)]
        public ConditionCharge ConditionCharge { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ConditionChargeId { get; set; }

            [ProtoMember(2)]
            public DateTime UpdatedOn { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
