/*
 * Saves an AttachedDocument, and the reply returns the saved record's id along with a NewFileName
 * string.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveAttachedDocumentContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public AttachedDocument AttachedDocument { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long AttachedDocumentId { get; set; }
            /// <summary>
            /// The file name is returned under tag 2 beside the id, and as a string it is left out
            /// of the message when null.
            /// </summary>
            [ProtoMember(2)]
            public string NewFileName { get; set; }
        }
    }
}
