/*
 * Loads one client. The request carries a nullable client id, the account number and account name
 * strings, and boolean load and filter flags. OutputData returns the Client with contact,
 * passenger and booking-fee lists and a decimal rating.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string ClientAccountNumber { get; set; }

        /// <summary>
        /// The IsLoad flags are plain bools, so they default to false and have no unset state.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public bool IsLoadContacts { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public bool IsLoadPassengers { get; set; }

        /// <summary>
        /// These two filters are nullable bools, giving three states: true, false, or null for not
        /// set.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public bool? ShowOnlyActivePassengers { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public bool? ShowOnlyActiveContacts { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string ClientAccountName { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public bool IsLoadBookingFee { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public Client Client { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<Contact> ContactList { get; set; }

            [ProtoBuf.ProtoMember(3)]
            public List<Passenger> PassengerList { get; set; }

            [ProtoBuf.ProtoMember(4)]
            public decimal ClientRatings { get; set; }

            [ProtoBuf.ProtoMember(5)]
            public List<ClientBookingFee> ClientBookingFeeList { get; set; }
        }
    }
}
