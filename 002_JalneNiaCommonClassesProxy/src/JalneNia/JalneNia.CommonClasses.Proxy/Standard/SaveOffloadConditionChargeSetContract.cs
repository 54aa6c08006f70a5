/*
 * Sends one OffloadConditionChargeSet under tag 1. The nested reply returns the long
 * OffloadConditionChargeSetId. It has the same payload type as the copy variant, but is a separate
 * contract class.
 */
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
    public class SaveOffloadConditionChargeSetContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public OffloadConditionChargeSet OffloadConditionChargeSet { get; set; }
        #endregion

        #region Functions

        public SaveOffloadConditionChargeSetContract()
        {

        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// A plain long, read as 0 when unset.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long OffloadConditionChargeSetId { get; set; }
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
