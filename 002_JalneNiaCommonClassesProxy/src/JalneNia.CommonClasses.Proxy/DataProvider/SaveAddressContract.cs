/*
 * Saves one address for an owner, with the kind of owner given as an AddressOwnerEnum value, and
 * the reply returns the address id.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveAddressContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public AddressData Address { get; set; }
        /// <summary>
        /// OwnerId and AddressOwner travel together under tags 2 and 3, and protobuf-net writes the
        /// enum as its numeric value.
        /// </summary>
        [ProtoMember(2)]
        public long OwnerId { get; set; }
        [ProtoMember(3)]
        public AddressOwnerEnum AddressOwner { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long AddressId { get; set; }
        }
    }
}
