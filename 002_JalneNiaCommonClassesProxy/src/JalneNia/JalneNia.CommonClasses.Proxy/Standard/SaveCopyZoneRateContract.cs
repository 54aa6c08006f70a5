/*
 * Wraps one ZoneRateSet for the service call. The nested OutputData returns a long ZoneRateSetId.
 * Both are serialised by protobuf-net through their numbered ProtoMember tags.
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
    public class SaveCopyZoneRateContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public ZoneRateSet ZoneRateSet { get; set; }
        #endregion

        #region Functions

        public SaveCopyZoneRateContract()
        {

        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// A plain long, so 0 and "not set" cannot be told apart on the receiving side.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long ZoneRateSetId { get; set; }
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
