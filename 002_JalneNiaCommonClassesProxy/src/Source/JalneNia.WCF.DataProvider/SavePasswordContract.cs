/*
 * Passes an owner id, a password string, a Type that marks the kind of owner, and a flag as one
 * exchange request. The nested reply adds no fields.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SavePasswordContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public long OwnerId { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public String Password { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Type PasswordOwnerType { get; set; }
        /// <summary>
        /// A message that omits tag 4 reads as false, which is the default for a Boolean.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public Boolean IsOnlineBookingPwd { get; set; }
        #endregion
    }
}
