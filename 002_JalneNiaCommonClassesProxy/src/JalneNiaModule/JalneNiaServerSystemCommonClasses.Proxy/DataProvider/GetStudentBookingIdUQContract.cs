/*
 * Maps an optional StudentID to one nullable BookingId, so the reply can carry null instead of a
 * booking.
 */
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetStudentBookingIdUQContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? StudentID { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public long? BookingId { get; set; }
        }
    }
}
