/*
 * Request carrying cash receipt ids in a single string, CashReceiptIds. The reply reports the
 * outcome in IsSuccessful.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdateInternalReconciliationContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string CashReceiptIds { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public bool IsSuccessful { get; set; }
        }
    }
}
