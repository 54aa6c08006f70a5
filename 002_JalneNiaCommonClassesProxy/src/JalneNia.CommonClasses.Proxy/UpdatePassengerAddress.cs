/*
 * Same shape as UpdateClientAddress but for passenger addresses. A nullable Id and an IsActive
 * flag go in, and an AddressData named addressData comes out.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdatePassengerAddress : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? Id { get; set; }

        [ProtoMember(2)]
        public bool IsActive { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public AddressData addressData { get; set; }
        }
    }
}
