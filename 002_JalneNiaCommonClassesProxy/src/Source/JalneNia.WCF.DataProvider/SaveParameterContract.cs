/*
 * Names a parameter, its Section, a string value and an optional user id for one exchange call.
 * The nested reply adds no fields of its own.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveParameterContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public String Name { get; set; }
        /// <summary>
        /// The value travels as the Section type declared inside Parameter, so both sides must
        /// share that type's definition.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public Parameter.Section Section { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public String Value { get; set; }
        /// <summary>
        /// A null UserId is left out of the message and read back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long? UserId { get; set; }
        #endregion
    }
}
