/*
 * Holds one row of a vehicle report as a protobuf-net contract with nullable fields 1 to 14, so
 * rows can be stored and reloaded in protocol buffer form.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{

    [ProtoContract]
    /// <summary>
    /// Allow us to easily store the report result in proto-buffer format
    /// </summary>
    public class VehicleReportResult : BaseClass
    {
        [ProtoMember(1)]
        public DateTime? AdjustedDate { get; set; }

        [ProtoMember(2)]
        public string BookingNumber { get; set; }

        [ProtoMember(3)]
        public long? ChauffeurID { get; set; }

        [ProtoMember(4)]
        public string PassengerFirstName { get; set; }

        [ProtoMember(5)]
        public string PickupSuburb { get; set; }

        [ProtoMember(6)]
        public string DropSuburb { get; set; }

        [ProtoMember(7)]
        public DateTime? PickUpTime { get; set; }

        [ProtoMember(8)]
        public DateTime? DropTime { get; set; }

        [ProtoMember(9)]
        public int? KLMS { get; set; }

        /// <summary>
        /// The vehicle type arrives here as text, not as a Ref id or an object.
        /// </summary>
        [ProtoMember(10)]
        public string VehicleType { get; set; }

        [ProtoMember(11)]
        public int? WaitingTime { get; set; }

        [ProtoMember(12)]
        public string Sundries { get; set; }

        /// <summary>
        /// The only floating-point amount in the row. KLMS and WaitingTime are whole numbers.
        /// </summary>
        [ProtoMember(13)]
        public double? NetRetentionToContractor { get; set; }

        [ProtoMember(14)]
        public string PassengerLastName { get; set; }

    }
}
