/*
 * Asks for the latest pay run for an optional port; nested OutputData returns one PayRunNo object,
 * not a list.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetLatestRCTIPayRunByPortContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable, so the request may go out without a port.
        /// </summary>
        [ProtoMember(1)]
        public long? PortId { get; set; }

        public GetLatestRCTIPayRunByPortContract()
        {

        }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public PayRunNo LastPayRunNumber { get; set; }
        }
    }
}
