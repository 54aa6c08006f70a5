/*
 * Request carrying a user search filter for a reservation. Although the name says user, the reply
 * returns Contact records in ContactList.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchUserForReservation : DataExchangeContract
    {
        [ProtoMember(1)]
        public SearchUserForReservationFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Contact> ContactList
            {
                get;
                set;
            }
        }
    }
}
