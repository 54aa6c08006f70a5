/*
 * Request for one Passenger with an optional id, contact, client and active-only flag. Unlike the
 * by-client contracts, OutputData returns a single Passenger, not a list.
 */
using SLib;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetPassengerContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? PassengerId { get; set; }
        [ProtoMember(2)]
        public long? RefContact { get; set; }
        [ProtoMember(3)]
        public long? RefClient { get; set; }
        /// <summary>
        /// The attribute still applies across the blank line, tagging IsActiveOnly as 4.
        /// </summary>
        [ProtoMember(4)]

        public bool? IsActiveOnly { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public Passenger Passenger { get; set; }
        }
    }
}
