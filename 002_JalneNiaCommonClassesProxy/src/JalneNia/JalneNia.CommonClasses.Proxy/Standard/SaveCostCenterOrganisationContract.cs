/*
 * Sends one CostCenterOrganisation under tag 1. The nested reply returns its id as a nullable
 * long, so the reply can report that no id was produced.
 */
using SLib.Logger;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.ServiceModel;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveCostCenterOrganisationContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// The property name is spelled CostCenterOrgnisation. Code that reads or sets it must use
        /// that exact spelling; the protobuf wire form only uses tag 1.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public CostCenterOrganisation CostCenterOrgnisation { get; set; }
        #endregion

        #region Functions

        public SaveCostCenterOrganisationContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// Nullable. When it is null, protobuf-net leaves the field out of the stream, and the
            /// receiver sees null rather than 0.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long? CostCentreOrganisationId { get; set; }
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
