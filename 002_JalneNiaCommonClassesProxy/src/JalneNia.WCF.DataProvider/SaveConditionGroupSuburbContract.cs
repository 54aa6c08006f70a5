/*
 * Sends one ConditionGroupSuburb to save; OutputData returns its id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveConditionGroupSuburbContract : DataExchangeContract
    {
        /// <summary>
        /// Travels as a nested message under tag 1; leaving it null omits the field from the
        /// request.
        /// </summary>
        [ProtoMember(1)]
        public ConditionGroupSuburb ConditionGroupSuburb { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ConditionGroupSuburbId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
