/*
 * Defines a flat protobuf-net contract for one row of a contractor retention summary, with no
 * logic of its own. It holds a nullable invoice reference followed by twenty-three nullable
 * decimal amounts. An amount left null is not written by protobuf-net and reads back as null, so
 * readers must tell null apart from zero.
 */
using SLib;
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class RepContractorRetentionSummary: BaseClass
    {
        /// <summary>
        /// Field numbers 1 to 24 are the wire identity of each property. Renumbering a property or
        /// changing its type breaks reading data written under the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public long? RefContractorInvoice { get; set; }
        [ProtoMember(2)]
        public decimal? Booking { get; set; }
        [ProtoMember(3)]
        public decimal? Sundry { get; set; }
        [ProtoMember(4)]
        public decimal? VehicleRental { get; set; }
        [ProtoMember(5)]
        public decimal? ChauffeurSupplies { get; set; }
        [ProtoMember(6)]
        public decimal? ParkingFines { get; set; }
        [ProtoMember(7)]
        public decimal? InsuranceExcess { get; set; }
        [ProtoMember(8)]
        public decimal? RepairsAndMaintenance { get; set; }
        [ProtoMember(9)]
        public decimal? BillingAdjustments { get; set; }
        [ProtoMember(10)]
        public decimal? PublicLiability { get; set; }
        [ProtoMember(11)]
        public decimal? BillingAjustmentsGSTFreeAddition { get; set; }
        [ProtoMember(12)]
        public decimal? BillingAjustmentsGSTFreeDeduction { get; set; }
        [ProtoMember(13)]
        public decimal? BondGSTFree { get; set; }
        [ProtoMember(14)]
        public decimal? CashClearing { get; set; }
        [ProtoMember(15)]
        public decimal? SundryItems { get; set; }
        [ProtoMember(16)]
        public decimal? CashReceived { get; set; }
        [ProtoMember(17)]
        public decimal? GSTTotal { get; set; }
        [ProtoMember(18)]
        public decimal? NetIncGST { get; set; }
        [ProtoMember(19)]
        public decimal? NA { get; set; }
        /// <summary>
        /// Numbers 20 to 24 continue after NetIncGST, so a new amount needs the next unused number,
        /// 25.
        /// </summary>
        [ProtoMember(20)]
        public decimal? PlateVehicleRental { get; set; }
        [ProtoMember(21)]
        public decimal? Uniform { get; set; }
        [ProtoMember(22)]
        public decimal? RadioRepair { get; set; }
        [ProtoMember(23)]
        public decimal? MotorVehicleRepair { get; set; }
        [ProtoMember(24)]
        public decimal? Training { get; set; }        
    }



}
