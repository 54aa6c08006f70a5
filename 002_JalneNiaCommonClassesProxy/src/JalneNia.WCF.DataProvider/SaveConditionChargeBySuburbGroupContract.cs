/*
 * Sends a ConditionCharge with an ApplyWithSuburb int and a group id; OutputData returns a
 * ConditionGroupId.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveConditionChargeBySuburbGroupContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ConditionCharge ConditionCharge { get; set; }

        /// <summary>
        /// Typed int rather than bool, so values other than 0 and 1 can travel.
        /// </summary>
        [ProtoMember(2)]
        public int ApplyWithSuburb { get; set; }

        [ProtoMember(3)]
        public long GroupId { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The reply id is named for the condition group rather than the charge.
            /// </summary>
            [ProtoMember(1)]
            public long ConditionGroupId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
