/*
 * Vehicle counterpart of the chauffeur exclusion request: a client id and one delimited string of
 * vehicle ids, with no reply fields.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientExclusionVehiclesContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long ClientId { get; set; }

        /// <summary>
        /// A null string is left off the wire entirely, so the reader sees null rather than an
        /// empty string.
        /// </summary>
        [ProtoMember(2)]
        public string ExclusionVehiclesDelimitedIDs { get; set; }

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
