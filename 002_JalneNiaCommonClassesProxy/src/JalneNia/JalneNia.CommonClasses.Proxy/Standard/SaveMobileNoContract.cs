/*
 * Sends an owner id and a mobile number string. The nested reply declares no fields of its own.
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
    public class SaveMobileNoContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public long OwnerId { get; set; }
        /// <summary>
        /// May be null; a null string is not written and arrives as null.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public string MobileNo { get; set; }
        #endregion

        #region Functions

        public SaveMobileNoContract()
        {
        }
        #endregion

        #region Output Data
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
