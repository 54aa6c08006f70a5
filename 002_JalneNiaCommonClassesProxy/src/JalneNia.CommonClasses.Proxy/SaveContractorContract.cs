/*
 * Request that carries one Contractor to save, with OutputData returning the contractor's id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveContractorContract : DataExchangeContract
    {
        /// <summary>
        /// Holds the whole Contractor object as one nested protobuf message under tag 1.
        /// </summary>
        [ProtoMember(1)]
        public Contractor Contractor { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ContractorId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
