/*
 * Carries a message text with an optional expiry date and an optional port reference; OutputData
 * has no fields.
 */
using System;
using ProtoBuf;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [System.Runtime.Serialization.DataContract()]
    public class SaveChauffeurGroupMessage : DataExchangeContract
    {
        [ProtoMember(1)]
        public string MessageText { get; set; }

        /// <summary>
        /// Both nullable members may be left out of the request and then arrive as null.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? MessageExpiryDate { get; set; }

        [ProtoMember(3)]
        public long? RefPort { get; set; }

        [ProtoContract()]
        public class OutputData : OutputDataA
        {
             public OutputData()
             {

             }  
        }
    }
}
