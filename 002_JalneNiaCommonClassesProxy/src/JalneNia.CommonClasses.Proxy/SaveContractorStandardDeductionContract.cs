/*
 * Request for saving a ContractorStandardDeduction, whose OutputData returns the saved deduction's
 * id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveContractorStandardDeductionContract : DataExchangeContract
    {
        /// <summary>
        /// Tag 1 is this member's identity on the wire: renaming the property does not change it,
        /// but renumbering breaks peers still using tag 1.
        /// </summary>
        [ProtoMember(1)]
        public ContractorStandardDeduction ContractorStandardDeduction { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ContractorStandardDeductionId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
