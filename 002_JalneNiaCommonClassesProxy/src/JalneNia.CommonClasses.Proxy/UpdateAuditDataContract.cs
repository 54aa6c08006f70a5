/*
 * Request to update a booking's audit record. It carries the booking id, a UsedToCopyBooking
 * string and two flags that say whether multiple bookings or a copy booking were created. The
 * reply adds nothing to OutputDataA.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdateAuditDataContract : DataExchangeContract
    {
        #region Properties

        [ProtoMember(1)]
        public long? BookingID { get; set; }
        [ProtoMember(2)]
        public string UsedToCopyBooking { get; set; }
        [ProtoMember(3)]
        public bool IsMultipleBookingCreated { get; set; }
        [ProtoMember(4)]
        public bool IsCopyBookingCreated { get; set; }

        #endregion
        #region Output

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }

        #endregion
    }

}
