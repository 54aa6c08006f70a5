/*
 * Sends a contractor reference and receives ContractorInvoice records inside the nested
 * OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{

    [DataContract]
    public class GetContractorInvoiceContract : DataExchangeContract
    {
        #region Input Properties

        /// <summary>
        /// Nullable reference id; a null value is not written to the protobuf stream.
        /// </summary>
        [ProtoMember(1)]
        public long? RefContractor { get; set; }

        #endregion

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<ContractorInvoice> ContactorInvoice { get; set; }

        }

        #endregion
    }
}
