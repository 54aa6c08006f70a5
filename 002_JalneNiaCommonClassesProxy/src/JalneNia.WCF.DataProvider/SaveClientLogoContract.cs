/*
 * Sends a client id with the logo as raw bytes; OutputData has no fields of its own.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientLogoContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long ClientId { get; set; }

        /// <summary>
        /// The byte array goes as one length-delimited field, so the whole logo is held in memory
        /// on both ends.
        /// </summary>
        [ProtoMember(2)]
        public byte[] Logo { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
