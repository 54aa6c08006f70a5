/*
 * Carries a nullable client id and an account number string. The nested OutputData returns the
 * Client and its passenger list in one response.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    /// <summary>
    /// Get Client only for Booking
    /// </summary>
    [DataContract]
    public class GetClientForBookingContract : DataExchangeContract {

        /// <summary>
        /// Both lookup values are optional, so the request can carry AccountNo alone.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string AccountNo { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {

            [ProtoBuf.ProtoMember(1)]
            public Client Client { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<Passenger> PassengerList { get; set; }
        }


    }
}
