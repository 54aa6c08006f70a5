/*
 * Looks up a contact from an account number, login and email. The reply returns a nullable Id plus
 * the contact's login, password, account number, name, phone and email as strings.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class VerifyContactContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string AccNo { get; set; }
        [ProtoMember(2)]
        public string Login { get; set; }
        [ProtoMember(3)]
        public string Email { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Nullable, so a reply without an Id leaves it null rather than 0.
            /// </summary>
            [ProtoMember(1)]
            public long? Id { get; set; }

            [ProtoMember(2)]
            public string Login { get; set; }

            [ProtoMember(3)]
            public string Password { get; set; }

            [ProtoMember(4)]
            public string AccountNumber { get; set; }

            [ProtoMember(5)]
            public string ContactName { get; set; }

            [ProtoMember(6)]
            public string PhoneNo { get; set; }

            [ProtoMember(7)]
            public string Email { get; set; }
        }
    }
}
