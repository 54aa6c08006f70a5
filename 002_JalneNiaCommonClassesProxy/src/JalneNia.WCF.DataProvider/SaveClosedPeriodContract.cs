/*
 * Request that carries one ClosedPeriod to save, with OutputData returning its id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClosedPeriodContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ClosedPeriod ClosedPeriod { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Returned as a non-nullable long, so a reply without the field reads as 0.
            /// </summary>
            [ProtoMember(1)]
            public long ClosedPeriodId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
