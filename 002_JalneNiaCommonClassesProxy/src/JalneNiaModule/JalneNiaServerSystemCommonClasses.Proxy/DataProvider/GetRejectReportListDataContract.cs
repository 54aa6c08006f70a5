/*
 * Asks for the reject report list without any filter fields of its own;
 * OutputData.RejectReportList is its only payload.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetRejectReportListDataContract: DataExchangeContract
    {
        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<RejectReport> RejectReportList { get; set; }
        }
    }
}
