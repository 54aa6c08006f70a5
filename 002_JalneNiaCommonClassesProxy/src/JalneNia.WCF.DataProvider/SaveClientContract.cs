/*
 * Request carrying one Client to save, with OutputData returning the client id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public Client Client { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Tag 1 of OutputData is numbered apart from the request's Client member, which also
            /// uses 1.
            /// </summary>
            [ProtoMember(1)]
            public long ClientId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
