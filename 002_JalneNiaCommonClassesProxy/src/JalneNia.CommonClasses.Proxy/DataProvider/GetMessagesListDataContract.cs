/*
 * Lists messages using an optional date range and port, plus a chauffeur flag and name, and the
 * results come back as Message items.
 */
using System;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMessagesListDataContract : DataExchangeContract
    {
        /// <summary>
        /// These filters are nullable, so protobuf-net leaves any filter set to null out of the
        /// payload.
        /// </summary>
        [ProtoMember(1)]
        public DateTime? FromDate { get; set; }
        [ProtoMember(2)]
        public DateTime? ToDate { get; set; }
        [ProtoMember(3)]
        public long? PortId { get; set; }
        /// <summary>
        /// This is a plain bool, so it reads as false whenever the caller does not set it.
        /// </summary>
        [ProtoMember(4)]
        public Boolean ChauffeurMessageFlag { get; set; }
        [ProtoMember(5)]
        public string Chauffer { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Message> Messages { get; set; }
        }
    }
}
