/*
 * Request carrying a client search filter for a reservation. The reply returns two separate lists:
 * clients under tag 1 and client sundry records under tag 2.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchClientForReservation : DataExchangeContract
    {
        [ProtoMember(1)]
        public ClientSearchForReservationFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Client> ClientList
            {
                get;
                set;
            }

            /// <summary>
            /// Written as its own tagged list. Nothing in this shape ties a sundry entry to a
            /// client by its position.
            /// </summary>
            [ProtoMember(2)]
            public List<ClientSundry> ClientSundryList
            {
                get;
                set;
            }
        }
    }
}
