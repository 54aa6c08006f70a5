/*
 * Holds one booking row for an offload report as a protobuf-net contract, tagged 1 to 26. It
 * covers booking and travel port IDs, supplier and client, suburbs, and booking, sundry, offload
 * and levy amounts split into totals, GST and ex-GST parts. Nothing is computed here; margin and
 * cost-plus-sundry values are stored as supplied.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repOffloadReport:BaseClass
    {
        [ProtoMember(1)]
        public string BookingNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the ID fields below, so a missing date stays null while an unset port
        /// or supplier ID reads as 0.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? BookingDate { get; set; }
        [ProtoMember(3)]
        public long BookingPort { get; set; }
        [ProtoMember(4)]
        public long TravelPort { get; set; }
        [ProtoMember(5)]
        public long SupplierID { get; set; }
        [ProtoMember(6)]
        public string SupplierCode { get; set; }
        [ProtoMember(7)]
        public string ClientAccountNumber { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so null means no value and is kept apart from zero;
        /// summing them needs null handling.
        /// </summary>
        [ProtoMember(8)]
        public Nullable<decimal> BookingCost { get; set; }
        [ProtoMember(9)]
        public Nullable<decimal> BookingCostGST { get; set; }
        [ProtoMember(10)]
        public Nullable<decimal> BookingCostExGST { get; set; }
        [ProtoMember(11)]
        public Nullable<decimal> OffloadCost { get; set; }
        [ProtoMember(12)]
        public Nullable<decimal> OffloadCostGST { get; set; }
        [ProtoMember(13)]
        public Nullable<decimal> OffloadCostExGST { get; set; }
        [ProtoMember(14)]
        public string SalesType { get; set; }
        [ProtoMember(15)]
        public string PickupSuburb { get; set; }
        [ProtoMember(16)]
        public string DropSuburb { get; set; }
        [ProtoMember(17)]
        public string OffloaderType { get; set; }
        [ProtoMember(18)]
        public string BookingPortDesc { get; set; }
        [ProtoMember(19)]
        public string ClientPortDesc { get; set; }
        [ProtoMember(20)]
        public Nullable<decimal> BookingSundryCost { get; set; }
        [ProtoMember(21)]
        public Nullable<decimal> BookingSundryCostGST { get; set; }
        [ProtoMember(22)]
        public Nullable<decimal> BookingSundryCostExGST { get; set; }
        [ProtoMember(23)]
        public Nullable<decimal> BookingCostPlusSundryExcGst { get; set; }
        /// <summary>
        /// Stored, not derived from the cost fields, so it need not equal any difference of them.
        /// </summary>
        [ProtoMember(24)]
        public Nullable<decimal> MarginExcGST { get; set; }
        [ProtoMember(25)]
        public Nullable<decimal> LevyAmountExGST { get; set; }
        [ProtoMember(26)]
        public Nullable<decimal> LevyAmountGST { get; set; }
       
    }
}
