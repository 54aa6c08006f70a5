/*
 * Saves one OffloadConditionCharge. The reply returns its long id and an optional UpdatedOn time.
 * System is imported only for DateTime.
 */
using System;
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
    public class SaveOffloadConditionChargeContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public OffloadConditionCharge OffloadConditionCharge { get; set; }
        #endregion

        #region Functions

        public SaveOffloadConditionChargeContract()
        {

        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public long OffloadConditionChargeId { get; set; }
            /// <summary>
            /// Nullable, so the reply may carry no timestamp; a null value is omitted from the
            /// stream.
            /// </summary>
            [ProtoBuf.ProtoMember(2)]
            public DateTime? UpdatedOn { get; set; }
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
