/*
 * Records a booking acknowledgement together with a booking status, and its reply adds no members
 * to OutputDataA.
 */
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveAcknowledgeBooking : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }
        /// <summary>
        /// These are a plain bool and a plain long, so unset values read as false and 0.
        /// </summary>
        [ProtoMember(2)]
        public bool IsNewBookingAcknowledge { get; set; }
        [ProtoMember(3)]
        public long BookingStatus { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }
}
