/*
 * Sends one message text with a date to a list of chauffeur ids. The reply returns a Messages
 * dictionary that maps long keys to long values.
 */
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SendMessageToChauffeurContract : DataExchangeContract
    {
        #region Properties

        [ProtoMember(1)]
        public List<long> ChauffeurIdList { get; set; }

        [ProtoMember(2)]
        public string MessageText { get; set; }

        [ProtoMember(3)]
        public DateTime MessageDate { get; set; }

        #endregion

        #region Output

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// protobuf-net writes the dictionary as repeated key/value pairs, and a Dictionary
            /// holds each key only once.
            /// </summary>
            [ProtoMember(1)]
            public Dictionary<long, long> Messages { get; set; }
        }

        #endregion
    }
}
