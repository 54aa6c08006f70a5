/*
 * Message query for one date and port, optionally narrowed by a chauffeur message flag; nested
 * OutputData returns the messages as a list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMessagesDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public DateTime MessageDate { get; set; }
        /// <summary>
        /// The flag is a nullable int and can be left unset, while date and port always carry a
        /// value.
        /// </summary>
        [ProtoMember(2)]
        public int? ChauffeurMessageFlag { get; set; }
        [ProtoMember(3)]
        public long PortId { get; set; }

        public GetMessagesDataContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Message> MessagesList { get; set; }
        }
    }
}
