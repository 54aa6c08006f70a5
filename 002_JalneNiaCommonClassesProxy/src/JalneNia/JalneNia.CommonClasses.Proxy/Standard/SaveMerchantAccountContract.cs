/*
 * Sends one BrandPort under tag 1. The nested OutputData declares no fields of its own, so
 * anything the reply carries comes only from what it inherits from OutputDataA.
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
    public class SaveMerchantAccountContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public BrandPort BrandPort { get; set; }
        #endregion

        #region Functions

        public SaveMerchantAccountContract()
        {
        }
        #endregion

        #region Output Data
        /// <summary>
        /// Has no own tagged members, so a reply of this type adds nothing beyond its base type.
        /// </summary>
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Functions
            public OutputData()
            {
            }
            #endregion
        }
        #endregion
    }
}
