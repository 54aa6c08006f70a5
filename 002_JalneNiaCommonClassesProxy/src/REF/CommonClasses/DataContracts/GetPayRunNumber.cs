/*
 * Request for a pay run number for one ContractorId. OutputData returns a single long, which reads
 * as zero if the reply never sets it.
 */
using SLib;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetPayRunNumber : DataExchangeContract
    {
        [ProtoMember(1)]
        public long ContractorId { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public long PayRunNumber { get; set; }
        }
    }
}
