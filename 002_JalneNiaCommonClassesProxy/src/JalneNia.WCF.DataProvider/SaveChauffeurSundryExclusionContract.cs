/*
 * Sends one ChauffeurSundryExclusion to save; OutputData returns its id, which may be absent.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveChauffeurSundryExclusionContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ChauffeurSundryExclusion ChauffeurSundryExclusion { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Nullable, so a reply may carry no id at all; callers must check HasValue before
            /// reading Value.
            /// </summary>
            [ProtoMember(1)]
            public long? ChauffeurSundryExclusionId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
