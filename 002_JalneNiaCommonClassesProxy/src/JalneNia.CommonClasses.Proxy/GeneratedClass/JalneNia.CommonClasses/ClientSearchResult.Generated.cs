/*
 * Flattens one client's search result into protobuf-serialized fields: account numbers, port,
 * addresses, contacts, pricing descriptions, billing settings and flags. There is no Merge
 * override here. Name exposes the inherited Description under another name and is not serialized.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ClientSearchResult : BaseClass
    {
        #region Properties

        /// <summary>
        /// Tags 1 to 33 fix each field's position on the wire. Renumbering or reusing a tag breaks
        /// reading data written with the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public string AccountNo { get; set; }
        [ProtoMember(2)]
        public string Port { get; set; }
        /// <summary>
        /// This is nullable so the date can be absent, and StartDate works the same way.
        /// </summary>
        [ProtoMember(3)]
        public DateTime? LastBookingDate { get; set; }
        [ProtoMember(4)]
        public string BillingAddress1 { get; set; }
        [ProtoMember(5)]
        public string BillingAddress2 { get; set; }
        [ProtoMember(6)]
        public string SuburbDescription { get; set; }
        [ProtoMember(7)]
        public string StateCode { get; set; }
        [ProtoMember(8)]
        public string Postcode { get; set; }
        [ProtoMember(9)]
        public string DefaultContactName { get; set; }
        [ProtoMember(10)]
        public string DefaultContactPhone { get; set; }
        [ProtoMember(11)]
        public string BrandDsc { get; set; }
        [ProtoMember(12)]
        public string ConditionChargeKeyDsc { get; set; }
        [ProtoMember(13)]
        public string RateKeyDescription { get; set; }
        [ProtoMember(14)]
        public string OffloadConditionChargeKeyDsc { get; set; }
        [ProtoMember(15)]
        public string DiscountDescription { get; set; }
        /// <summary>
        /// This is a double, unlike the decimal? amounts below, so it is never null and defaults to
        /// 0.
        /// </summary>
        [ProtoMember(16)]
        public double MaintenanceFeeAmount { get; set; }
        [ProtoMember(17)]
        public string ClientZoneRateKey { get; set; }
        [ProtoMember(18)]
        public DateTime? StartDate { get; set; }
        [ProtoMember(19)]
        public string PrimaryContactEmails { get; set; }
        [ProtoMember(20)]
        public string AccountType { get; set; }
        [ProtoMember(21)]
        public string InvoiceFrequency { get; set; }
        [ProtoMember(22)]
        public string PaymentTerms { get; set; }
        /// <summary>
        /// Plain bools read as false when absent from the serialized data.
        /// </summary>
        [ProtoMember(23)]
        public bool IsCCAuthorized { get; set; }
        [ProtoMember(24)]
        public bool IsPayLater { get; set; }
        [ProtoMember(25)]
        public string Voucher { get; set; }
        /// <summary>
        /// These decimal? amounts stay null when unset, which keeps a missing value distinct from
        /// zero.
        /// </summary>
        [ProtoMember(26)]
        public decimal? PayVariance { get; set; }
        [ProtoMember(27)]
        public decimal? CommissionReserve { get; set; }
        [ProtoMember(28)]
        public string StatementType { get; set; }
        [ProtoMember(29)]
        public decimal? BookingFee { get; set; }
        [ProtoMember(30)]
        public string MarketSector { get; set; }
        [ProtoMember(31)]
        public string AccountsGroup { get; set; }
        [ProtoMember(32)]
        public string ExternalAccountNo { get; set; }
        [ProtoMember(33)]
        public string PrimaryContactName { get; set; }
        /// <summary>
        /// A read-only alias for Description with no ProtoMember tag, so its value travels only
        /// through Description.
        /// </summary>
        public string Name => this.Description;
        #endregion
    }
}
