/*
 * Sends a list of ClientSundry entries together with an optional client reference; OutputData has
 * no fields.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientSundriesContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable client reference; a null value is left out of the request rather than sent as
        /// 0.
        /// </summary>
        [ProtoMember(1)]
        public long? RefClient { get; set; }

        [ProtoMember(2)]
        public List<ClientSundry> ClientSundries { get; set; }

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
