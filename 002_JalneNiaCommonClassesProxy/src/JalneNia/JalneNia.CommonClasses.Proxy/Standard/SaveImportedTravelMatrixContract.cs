/*
 * Request with a TravelMatrix and a long StateId. The reply returns a long TravelMatrixId. All
 * fields are bound by ProtoMember tag numbers.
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
    public class SaveImportedTravelMatrixContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// Tag 1 carries the TravelMatrix, and tag 2 carries a separate long StateId sent with it.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public TravelMatrix TravelMatrix { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long StateId { get; set; }
        #endregion

        #region Functions
        public SaveImportedTravelMatrixContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// Tag 2 is the only tag in this reply. The number is what the peer reads, so it must
            /// stay 2 to stay compatible.
            /// </summary>
            [ProtoBuf.ProtoMember(2)]
            public long TravelMatrixId { get; set; }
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
