/*
 * Saves one Audit record, and the reply returns the new audit id as a long.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveAuditContract : DataExchangeContract
    {
        /// <summary>
        /// The whole Audit object is nested under tag 1.
        /// </summary>
        [ProtoMember(1)]
        public Audit Audit { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long AuditId { get; set; }
        }
    }
}
