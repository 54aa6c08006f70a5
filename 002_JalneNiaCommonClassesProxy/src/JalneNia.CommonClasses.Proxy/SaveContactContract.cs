/*
 * Request for saving one Contact, with OutputData returning the id of the saved contact.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveContactContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public Contact Contact { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ContactId { get; set; }

            /// <summary>
            /// A public parameterless constructor gives the serializer a way to create a reply
            /// before filling its fields.
            /// </summary>
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
