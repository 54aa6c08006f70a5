/*
 * Loads a client for maintenance. The request carries a nullable id, account number and account
 * name, a nullable port id, a zone-rate flag and two nullable active-only filters. OutputData
 * returns the Client with zone-rate keys, contacts, passengers, booking fees and a decimal rating.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetClientMaintenanceDataContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string ClientAccountNumber { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? PortId { get; set; }

        /// <summary>
        /// IsLoadZoneRateKey is a plain bool that defaults to false. The two filters after it are
        /// nullable, so they also have an unset state.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public bool IsLoadZoneRateKey { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public bool? ShowOnlyActivePassengers { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public bool? ShowOnlyActiveContacts { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string ClientAccountName { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public Client Client { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<ZoneRateKey> ZoneRateKeyList { get; set; }

            [ProtoBuf.ProtoMember(3)]
            public List<Contact> ContactList { get; set; }

            [ProtoBuf.ProtoMember(4)]
            public List<Passenger> PassengerList { get; set; }

            [ProtoBuf.ProtoMember(5)]
            public decimal ClientRatings { get; set; }

            [ProtoBuf.ProtoMember(6)]
            public List<ClientBookingFee> ClientBookingFeeList { get; set; }
        }
    }
}
