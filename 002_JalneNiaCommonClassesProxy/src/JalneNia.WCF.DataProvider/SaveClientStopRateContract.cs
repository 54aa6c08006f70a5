/*
 * Sends a list of ClientStopRate entries to save in one request; OutputData returns no fields.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientStopRateContract : DataExchangeContract
    {
        /// <summary>
        /// An empty list writes no entries, so a reader may see null instead of an empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<ClientStopRate> ClientStopRateList { get; set; }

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
