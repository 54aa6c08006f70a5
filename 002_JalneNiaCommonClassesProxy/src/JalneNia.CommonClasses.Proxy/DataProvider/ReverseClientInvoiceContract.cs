/*
 * Asks to reverse a client invoice identified by Id, RefClient and InvoiceNo, and the reply
 * reports the affected record id.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class ReverseClientInvoiceContract : DataExchangeContract
    {
        /// <summary>
        /// These ids are plain longs, so any that are left unset arrive as 0.
        /// </summary>
        [ProtoMember(1)]
        public long Id { get; set; }
        [ProtoMember(2)]
        public long RefClient { get; set; }
        [ProtoMember(3)]
        public string InvoiceNo { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// This is nullable, so a reply can carry no id at all, and a null value is left out of
            /// the message.
            /// </summary>
            [ProtoMember(1)]
            public long? AffectedId { get; set; }
        }
    }
}
