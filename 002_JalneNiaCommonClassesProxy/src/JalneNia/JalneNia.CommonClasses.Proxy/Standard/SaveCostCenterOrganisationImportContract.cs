/*
 * Batch request and reply. A list of CostCenterOrganisation goes out at tag 1. The reply returns
 * an optional import id, a list of the same type, and a long count. The reply list has its own tag
 * and is a separate instance from the request list after deserialisation.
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
    public class SaveCostCenterOrganisationImportContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// A list serialises as repeated tag-1 entries. An empty list and a null list both put
        /// nothing on the wire, so the receiver may get either.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public List<CostCenterOrganisation> CostCenterOrganisationList { get; set; }
        #endregion

        #region Functions

        public SaveCostCenterOrganisationImportContract()
        {

        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public long? ImportId { get; set; }
            [ProtoBuf.ProtoMember(2)]
            public List<CostCenterOrganisation> CostCenterOrganisationList { get; set; }
            /// <summary>
            /// A long rather than a bool, despite the Is prefix, so it can carry a count.
            /// </summary>
            [ProtoBuf.ProtoMember(3)]
            public long IsUpdatedCount { get; set; }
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
