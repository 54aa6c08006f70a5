/*
 * Request for passengers by an optional client and contact, with an optional active-only flag.
 * OutputData returns a list of Passenger, the same reply shape as GetPassengerByClientContract.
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
    public class GetPassengerByClientContactClientPortal : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? ClientId { get; set; }
        [ProtoMember(2)]
        public long? ContactId { get; set; }
        /// <summary>
        /// A nullable bool has three states, so null is distinct from false.
        /// </summary>
        [ProtoMember(3)]
        public bool? IsActiveOnly { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<Passenger> PassengerList { get; set; }
        }
    }
}
