/*
 * Takes a nullable contact reference and returns a single nullable BookingId, so the reply can
 * carry no id at all.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetContactBookingIdContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? RefContact { get; set; }

        /// <summary>
        /// Contract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public long? BookingId { get; set; }
        }
    }
}
