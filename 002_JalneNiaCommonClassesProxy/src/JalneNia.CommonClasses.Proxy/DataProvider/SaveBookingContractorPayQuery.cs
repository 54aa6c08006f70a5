/*
 * Saves one PayQuery, and the reply returns its id.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingContractorPayQuery : DataExchangeContract
    {
        [ProtoMember(1)]
        public PayQuery PayQuery { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// This is a plain long, so it reads as 0 when unset.
            /// </summary>
            [ProtoMember(1)]
            public long PayQueryId { get; set; }
        }
    }
}
