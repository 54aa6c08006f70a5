/*
 * Requests users by an optional UsersId; the reply holds them in a TDList<User> instead of the
 * List used by the other replies.
 */
using ProtoBuf;
using SLib;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetUserContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? UsersId { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public TDList<User> UserList { get; set; }
        }
    }
}
