/*
 * Describes how a client is charged, as a protobuf-net contract with numbered fields 1 to 26 that
 * are mostly nullable ids, flags and delimited id strings. Each related object (rate key,
 * condition and offload keys, discount, statement type, payment type, region, person charge key
 * and offload rate key) is held only at runtime in a private field. Its setter copies the object's
 * Id into the matching serialized Ref property, so only the ids travel. After deserialization the
 * Ref properties are filled, while the object properties stay null until they are assigned again.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Client charge object :
    ///  - RateKey
    ///  - ConditionChargeKey
    ///  - PersonChargeKey
    ///  - Discount
    ///  - StatementType
    /// </summary>
    [ProtoContract()]
    public class ClientChargeObject
    {
        /// <summary>
        /// Plain id with no object counterpart. Being non-nullable, it defaults to 0 when not set.
        /// </summary>
        [ProtoMember(1)]
        public long ClientId { get; set; }


        [ProtoMember(2)]
        public long? RefConditionChargeKey { get; set; }

        [ProtoMember(3)]
        public long? RefRateKey { get; set; }

        [ProtoMember(4)]
        public long? RefDiscount { get; set; }

        [ProtoMember(5)]
        public bool AllowSundries { get; set; }

        [ProtoMember(6)]
        public bool AllowSurcharge { get; set; }

        [ProtoMember(7)]
        public bool AllowKMPricing { get; set; }

        [ProtoMember(8)]
        public bool AllowHourlyRatePricing { get; set; }

        /// <summary>
        /// Several ids packed into one string. This class does not parse it, so its format is
        /// whatever the code that fills and reads it uses.
        /// </summary>
        [ProtoMember(9)]
        public string ClientZoneRateKeyDelimitedIDs { get; set; }

        [ProtoMember(10)]
        public long? RefPaymentType { get; set; }

        [ProtoMember(11)]
        public int BoundaryValue { get; set; }

        [ProtoMember(12)]
        public decimal? CommissionReserve { get; set; }

        [ProtoMember(13)]
        public decimal? PayVariance { get; set; }

        [ProtoMember(14)]
        public long? RefRegion { get; set; }

        [ProtoMember(15)]
        public decimal MaintenanceFeeAmount { get; set; }

        /// <summary>
        /// StatementType writes to this lower-case property, which is serialized as field 16 like
        /// the others.
        /// </summary>
        [ProtoMember(16)]
        public long? refStatementType { get; set; }

        [ProtoMember(17)]
        public string OffloadRates { get; set; }

        [ProtoMember(18)]
        public string ClientRateKeyDelimitedIDs { get; set; }

        [ProtoMember(19)]
        public string ClientConditionChargeKeyDelimitedIDs { get; set; }

        [ProtoMember(20)]
        public bool IsGroupByPax { get; set; }

        [ProtoMember(21)]
        public bool IsWaitTimeAllowed { get; set; }

        [ProtoMember(22)]
        public long? RefOffloadConditionChargeKey { get; set; }

        [ProtoMember(23)]
        public string OffloadZoneRateKeyDelimitedIDs { get; set; }

        [ProtoMember(24)]
        public long? RefPersonChargeKey { get; set; }

        [ProtoMember(25)]
        public string PersonChargeKeyDelimitedIDs { get; set; }

        [ProtoMember(26)]
        public long? RefOffloadRateKey { get; set; }

        /// <summary>
        /// Setting the object also sets RefRateKey to its Id, or to null when the object is null.
        /// Writing RefRateKey directly neither loads nor clears the object, so the two can
        /// disagree.
        /// </summary>
        public RateKey RateKey
        {
            get
            {
                return m_RateKey;
            }
            set
            {
                m_RateKey = value;
                RefRateKey = (m_RateKey != null ? m_RateKey.Id : (long?)null);
            }
        }
        public ConditionChargeKey ConditionChargeKey
        {
            get
            {
                return m_ConditionChargeKey;
            }
            set
            {
                m_ConditionChargeKey = value;
                RefConditionChargeKey = (m_ConditionChargeKey != null ? m_ConditionChargeKey.Id : (long?)null);
            }
        }
        /// <summary>
        /// Pairs with RefOffloadConditionChargeKey (field 22), not with RefConditionChargeKey.
        /// </summary>
        public OffloadConditionChargeKey OffloadChargeKey
        {
            get
            {
                return m_OffloadChargeKey;
            }
            set
            {
                m_OffloadChargeKey = value;
                RefOffloadConditionChargeKey = (m_OffloadChargeKey != null ? m_OffloadChargeKey.Id : (long?)null);
            }
        }
        public Discount Discount
        {
            get
            {
                return m_Discount;
            }
            set
            {
                m_Discount = value;
                RefDiscount = (m_Discount != null ? m_Discount.Id : (long?)null);

            }
        }

        /// <summary>
        /// Mirrors the Id into refStatementType (field 16), or clears it on null.
        /// </summary>
        public StatementType StatementType
        {
            get
            {
                return m_StatementType;
            }
            set
            {
                m_StatementType = value;
                refStatementType = (m_StatementType != null ? m_StatementType.Id : (long?)null);

            }
        }
        /// <summary>
        /// Mirrors the PaymentType Id into RefPaymentType (field 10).
        /// </summary>
        public PaymentType PaymentType
        {
            get
            {
                return m_PaymentType;
            }
            set
            {
                m_PaymentType = value;
                RefPaymentType = (m_PaymentType != null ? m_PaymentType.Id : (long?)null);

            }
        }
        /// <summary>
        /// Mirrors the Region Id into RefRegion (field 14).
        /// </summary>
        public Region Region
        {
            get
            {
                return m_Region;
            }
            set
            {
                m_Region = value;
                RefRegion = (m_Region != null ? m_Region.Id : (long?)null);
            }
        }

        public PersonChargeKey PersonChargeKey
        {
            get
            {
                return m_PersonChargeKey;
            }
            set
            {
                m_PersonChargeKey = value;
                RefPersonChargeKey = (m_PersonChargeKey != null ? m_PersonChargeKey.Id : (long?)null);
            }
        }

        /// <summary>
        /// Mirrors into RefOffloadRateKey (field 26), which is kept apart from RefRateKey.
        /// </summary>
        public OffloadRateKey OffloadRateKey
        {
            get
            {
                return m_OffloadRateKey;
            }
            set
            {
                m_OffloadRateKey = value;
                RefOffloadRateKey = (m_OffloadRateKey != null ? m_OffloadRateKey.Id : (long?)null);
            }
        }

        #region "Objects"
        /// <summary>
        /// Backing fields for the object properties above. They are not ProtoMembers, so they are
        /// lost on serialization and come back only when the properties are assigned again.
        /// </summary>
        private RateKey m_RateKey;

        private ConditionChargeKey m_ConditionChargeKey;

        private OffloadConditionChargeKey m_OffloadChargeKey;

        private Discount m_Discount;

        private StatementType m_StatementType;

        private PaymentType m_PaymentType;

        private Region m_Region;

        private PersonChargeKey m_PersonChargeKey;

        private OffloadRateKey m_OffloadRateKey;
        #endregion

    }
}
