/*
 * Sends a Rate together with its waiting-time and increase lists in one exchange request. The
 * nested reply returns a long RateId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveRateContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public long RateId { get; set; }
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public JalneNia.CommonClasses.Rate Rate { get; set; }
        /// <summary>
        /// Each element is written as its own tag-2 entry in list order and is read back in that
        /// order.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public List<JalneNia.CommonClasses.RateWaitingTime> RateWaitingTime { get; set; }
        /// <summary>
        /// A null list and an empty list both write nothing under tag 3, so the receiver cannot
        /// tell them apart.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public List<JalneNia.CommonClasses.RateIncrease> RateIncreaseList { get; set; }
        #endregion
    }
}
