/*
 * Describes a booking status change: the booking, the new status id and its date, an optional
 * vehicle and chauffeur, a despatch flag and cancel details; OutputData returns a cancel number.
 */
using System;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingStatusContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }

        [ProtoMember(2)]
        public long BookingStatusId { get; set; }

        /// <summary>
        /// Nullable ids let the request leave vehicle and chauffeur unset instead of sending zero.
        /// </summary>
        [ProtoMember(3)]
        public long? VehicleId { get; set; }

        [ProtoMember(4)]
        public long? ChauffeurId { get; set; }

        [ProtoMember(5)]
        public DateTime BookingStatusDate { get; set; }

        /// <summary>
        /// A nullable bool gives three states: true, false, or not supplied.
        /// </summary>
        [ProtoMember(6)]
        public bool? BookingIsDespatched { get; set; }

        [ProtoMember(7)]
        public string CancelReason { get; set; }

        [ProtoMember(8)]
        public string CancelUser { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public string CancelNumber { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}
