/*
 * Checks an email against an account number. The reply returns IsEmailExist and a non-nullable
 * ClientId, which reads as 0 when the sender leaves it unset.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class VerifyLannenexEmailContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string AccountNumber { get; set; }
        [ProtoMember(2)]
        public string Email { get; set; }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public bool IsEmailExist { get; set; }

            [ProtoMember(2)]
            public long ClientId { get; set; }
        }
    }
}
