/*
 * Request that declares no members of its own, paired with a nested OutputData that returns a list
 * of Port.
 */
using SLib;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetPortListDataContract : DataExchangeContract
    {
        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<Port> PortList { get; set; }
        }
    }
}
