/*
 * Contact search request scoped to one client. It takes the client id, a contact name and a record
 * count directly rather than through a filter object, and matching contacts come back in
 * ContactList.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchContactForReservation : DataExchangeContract
    {
        /// <summary>
        /// ClientId and RecordCount are non-nullable, so an unset value reaches the receiver as 0.
        /// </summary>
        [ProtoMember(1)]
        public long ClientId 
        { get; set; }

        [ProtoMember(2)]
        public string ContactName
        { get; set; }

        [ProtoMember(3)]
        public int RecordCount { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Contact> ContactList
            { get; set; }
        }
    }
}
