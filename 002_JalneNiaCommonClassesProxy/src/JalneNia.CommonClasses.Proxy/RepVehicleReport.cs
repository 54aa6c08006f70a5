/*
 * RepVehicleReport is one flat row of a vehicle report. It covers a booking's times, places,
 * chauffeur, contractor, vehicle and money figures. The class is marked both [Serializable] and as
 * a protobuf contract, and it does not derive from BaseClass, so it declares its own Id. Its two
 * computed display properties have no ProtoMember tag and are rebuilt from the stored fields on
 * every read.
 */
using System;

using SLib.WCF.Proxy;
using SLib.WCF.DataProvider;
using SLib.Global;

namespace JalneNia.CommonClasses
{
    [Serializable()]
    [ProtoBuf.ProtoContractAttribute()]
    public class RepVehicleReport
    {
        /// <summary>
        /// The protobuf tags 1 to 25 identify fields on the wire. Renumbering a tag breaks reading
        /// data written with the old number.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1)]
        public Nullable<long> Id { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public DateTime BookingDate { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public string BookingNo { get; set; }

        [ProtoBuf.ProtoMemberAttribute(4)]
        public string ChauffeurCode { get; set; }

        [ProtoBuf.ProtoMemberAttribute(5)]
        public string ContractorCode { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6)]
        public string ContractorDesc { get; set; }

        [ProtoBuf.ProtoMemberAttribute(7)]
        public string PassangersName { get; set; }

        [ProtoBuf.ProtoMemberAttribute(8)]
        public int TotalPax { get; set; }

        [ProtoBuf.ProtoMemberAttribute(9)]
        public string PickupPoint { get; set; }

        [ProtoBuf.ProtoMemberAttribute(10)]
        public string DestinationPoint { get; set; }

        [ProtoBuf.ProtoMemberAttribute(11)]
        public DateTime PickupTime { get; set; }

        [ProtoBuf.ProtoMemberAttribute(12)]
        public DateTime DropTime { get; set; }

        [ProtoBuf.ProtoMemberAttribute(13)]
        public int TotalDistance { get; set; }

        [ProtoBuf.ProtoMemberAttribute(14)]
        public long VehiclaID { get; set; }

        [ProtoBuf.ProtoMemberAttribute(15)]
        public string VehiclaType { get; set; }

        [ProtoBuf.ProtoMemberAttribute(16)]
        public long ContractorID { get; set; }

        [ProtoBuf.ProtoMemberAttribute(17)]
        public string RegNo { get; set; }

        [ProtoBuf.ProtoMemberAttribute(18)]
        public string VehicleCode { get; set; }

        [ProtoBuf.ProtoMemberAttribute(19)]
        public int WaitingTime { get; set; }

        /// <summary>
        /// A PickupPoint of "Airport" and a DestinationPoint of "City" give "Airport / City".
        /// </summary>
        public string PickUpDestinationPoint { get { return this.PickupPoint + " / " + this.DestinationPoint; } }

        /// <summary>
        /// This shows only the 24-hour times and drops the dates. A pickup at 09:05 and a drop at
        /// 10:40 give "09:05 / 10:40".
        /// </summary>
        public string PickUpDestinationDateTime { get { return string.Format("{0:HH:mm} / {1:HH:mm}", this.PickupTime, this.DropTime); } }

        /// <summary>
        /// The tag numbers continue from 19 here, because the two computed properties above carry
        /// no tag.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(20)]
        public double GrossBookingCostIncSundry { get; set; }

        [ProtoBuf.ProtoMemberAttribute(21)]
        public double BookingSundryCost { get; set; }

        [ProtoBuf.ProtoMemberAttribute(22)]
        public double NetRetentionToContractor { get; set; }

        [ProtoBuf.ProtoMemberAttribute(23)]
        public double CashCollected { get; set; }

        [ProtoBuf.ProtoMemberAttribute(24)]
        public double ChequePayment { get; set; }

        [ProtoBuf.ProtoMemberAttribute(25)]
        public string PaymentTypeDescription { get; set; }

    }
}
