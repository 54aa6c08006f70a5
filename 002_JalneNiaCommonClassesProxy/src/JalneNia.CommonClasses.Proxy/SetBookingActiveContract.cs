/*
 * Request to set a booking's active state from a nullable BookingId and an IsActive flag. The
 * reply adds nothing beyond OutputDataA.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SetBookingActiveContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? BookingId {get; set;}

        [ProtoMember(2)]
        public bool IsActive { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
        }
    }
}
