/*
 * Wraps a ContractorBankAccount for a save request; OutputData hands back the id of the saved
 * account.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveContractorBankAccountContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ContractorBankAccount ContractorBankAccount { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Tag 1 is used again inside OutputData because a nested contract type keeps its own
            /// tag numbering.
            /// </summary>
            [ProtoMember(1)]
            public long ContractorBankAccountId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
