/*
 * Fetches user objects by an Owner string and an optional numeric ObjectType; Owner is a reference
 * type, so it can also be null.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetUserObjectContract : DataExchangeContract
    {
        [ProtoMember(1)] public string Owner { get; set; }
        [ProtoMember(2)] public int? ObjectType { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<UserObject> UserObjectList { get; set; }
        }
    }
}
