/*
 * Request holding one Chauffeur for saving, with OutputData returning the chauffeur's id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveChauffeurContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public Chauffeur Chauffeur { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A non-nullable long, so 0 is what a reader sees if the field is not sent.
            /// </summary>
            [ProtoMember(1)]
            public long ChauffeurId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
