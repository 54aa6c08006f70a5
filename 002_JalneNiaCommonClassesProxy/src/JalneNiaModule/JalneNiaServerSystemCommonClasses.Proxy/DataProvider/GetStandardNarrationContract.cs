/*
 * Queries standard narrations by an optional StandardNarrationId or PortId and returns them in
 * OutputData.StandardNarrationList, the same list type that
 * GetRegisteredAccountPaymentDataContract returns.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetStandardNarrationContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? StandardNarrationId { get; set; }
        [ProtoMember(2)] public long? PortId { get; set; }


        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<StandardNarration> StandardNarrationList { get; set; }
        }
    }
}
