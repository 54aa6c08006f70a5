/*
 * Records a client's override for one vehicle type for protobuf-net transport. It links to
 * optional rate and condition-charge keys, and to lists of key Ids held as delimited strings. The
 * Client and VehicleType setters demand an object with an Id. RateKey and ConditionChargeKey
 * accept null, which clears their Ref and description fields. Merge assigns the objects through
 * these setters and afterwards copies the stored Ids and descriptions straight from the source.
 */
using System;
using ProtoBuf;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OverrideVehicleTypeRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefClient { get; set; }
        [ProtoMember(2)]
        public long RefVehicleType{ get; set; }
        /// <summary>
        /// These strings are stored and merged as they are; no code in this class parses or builds
        /// them.
        /// </summary>
        [ProtoMember(3)]
        public string ConditionChargeKeyDelimitedIDs { get; set; }
        [ProtoMember(4)]
        public string RateKeyDelimitedIDs { get; set; }
        [ProtoMember(5)]
        public string ZoneKeyDelimitedIds { get; set; }
        [ProtoMember(6)]
        public Int64? RefConditionChargeKey { get; set; }
        [ProtoMember(7)]
        public Int64? RefRateKey { get; set; }
        [ProtoMember(8)]
        public string ZoneRateKeyDesc { get; set; }
        [ProtoMember(9)]
        public string ConditionChargeKeyDesc { get; set; }
        [ProtoMember(10)]
        public string RateKeyDesc { get; set; }        
        
        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Vehicle Type can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Vehicle Type must have an ID.");
                }

                m_VehicleType = value;
                this.RefVehicleType = (long)m_VehicleType.Id;
            }
        }

        public RateKey RateKey
        {
            get
            {
                return m_RateKey;
            }
            set
            {
                // Both the Id and the Description follow the key, so a null key leaves RefRateKey
                // and RateKeyDesc null.
                m_RateKey = value;
                this.RefRateKey = m_RateKey?.Id;
                this.RateKeyDesc = m_RateKey?.Description;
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
                this.RefConditionChargeKey = m_ConditionChargeKey?.Id;
                this.ConditionChargeKeyDesc = m_ConditionChargeKey?.Description;
            }
        }

        /// <summary>
        /// Client is required in the same way as VehicleType: a null or Id-less client throws and
        /// leaves RefClient unchanged.
        /// </summary>
        public Client Client
        {
            get
            {
                return m_Client;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Client can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Client must have an ID.");
                }

                m_Client = value;
                this.RefClient = (long)m_Client.Id;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            var actualObjectGeneric = (OverrideVehicleTypeRate)actualObject;
            // This throws through the VehicleType setter if the source has no vehicle type or its
            // vehicle type has no Id, before any other member is changed.
            this.VehicleType = actualObjectGeneric.VehicleType;
            this.ConditionChargeKey = actualObjectGeneric.ConditionChargeKey;
            this.RateKey = actualObjectGeneric.RateKey;
            // These assignments run after the object setters, so the source's stored Ids and
            // descriptions replace whatever the setters derived. For example, a source whose
            // RateKey object is null but whose RefRateKey is set keeps that Id here.
            this.RefVehicleType = actualObjectGeneric.RefVehicleType;
            this.RefConditionChargeKey = actualObjectGeneric.RefConditionChargeKey;
            this.RefRateKey = actualObjectGeneric.RefRateKey;
            this.ConditionChargeKeyDelimitedIDs = actualObjectGeneric.ConditionChargeKeyDelimitedIDs;
            this.RateKeyDelimitedIDs = actualObjectGeneric.RateKeyDelimitedIDs;
            this.ZoneKeyDelimitedIds = actualObjectGeneric.ZoneKeyDelimitedIds;
            this.RateKeyDesc = actualObjectGeneric.RateKeyDesc;
            this.ConditionChargeKeyDesc = actualObjectGeneric.ConditionChargeKeyDesc;
            this.ZoneRateKeyDesc = actualObjectGeneric.ZoneRateKeyDesc;
            // Client and RefClient are not assigned in this method.
            base.Merge(actualObject);
        }

        #region Private Members
        private VehicleType m_VehicleType;
        private RateKey m_RateKey;
        private ConditionChargeKey m_ConditionChargeKey;
        private Client m_Client;
        #endregion
    }
}
