/*
 * Sends an optional client reference and receives a single Email string, not a list like the other
 * replies.
 */
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetScenicEmailsContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? RefClient { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)] public string Email { get; set; }
        }
    }
}
