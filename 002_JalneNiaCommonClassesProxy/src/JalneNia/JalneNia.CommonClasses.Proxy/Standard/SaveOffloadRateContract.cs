/*
 * Sends one OffloadRate together with a list of OffloadRateIncrease items under tags 1 and 2. The
 * reply returns the long OffloadRateId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using SLib.Logger;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveOffloadRateContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public OffloadRate OffloadRate { get; set; }
        /// <summary>
        /// Repeated tag-2 entries. An empty or null list writes nothing, so the receiver cannot
        /// tell the two apart.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public List<OffloadRateIncrease> OffloadRateIncreaseList { get; set; }
        #endregion

        #region Functions

        public SaveOffloadRateContract()
        {

        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public long OffloadRateId { get; set; }
            #endregion

            #region Functions
            public OutputData()
            {

            }
            #endregion
        }
        #endregion
    }
}
