/*
 * Describes a rate for one offload zone, optionally per vehicle type, with flat, waiting-time,
 * midnight and return amounts, serialized with protobuf-net. The OffloadZone and
 * OffloadZoneRateSet setters require an object with an Id and copy that Id into the matching Ref
 * field. VehicleType accepts null and then clears RefVehicleType. Merge pulls the rate values from
 * another OffloadZoneRate and then hands off to base.Merge.
 */
using System;
using ProtoBuf;
using SLib;
using System.Linq;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadZone { get; set; }
        [ProtoMember(2)]
        public Int64? RefVehicleType { get; set; }
        [ProtoMember(3)]
        public decimal FlatRate { get; set; }
        [ProtoMember(4)]
        public long RefOffloadZoneRateSet { get; set; }
        /// <summary>
        /// Unlike the other navigation properties here, this one is a numbered ProtoMember, so the
        /// zone object itself is serialized. Its setter also copies the zone's Description into
        /// OffloadZoneDescription.
        /// </summary>
        [ProtoMember(5)]
        public OffloadZone OffloadZone
        {
            get
            {
                return m_OffloadZone;
            }
            set
            {
                // Null and Id-less zones are rejected before anything is assigned, so a failed set
                // leaves the previous zone, Ref and description intact.
                if (value == null)
                {
                    throw new NullReferenceException("Zone can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Zone must have an ID.");
                }

                m_OffloadZone = value;
                this.RefOffloadZone = (long)m_OffloadZone.Id;
                this.OffloadZoneDescription = m_OffloadZone.Description;
            }
        }
        [ProtoMember(6)]
        public string OffloadZoneRateKeyDescription { get; set; }
        [ProtoMember(7)]
        public string OffloadZoneDescription { get; set; }
        [ProtoMember(8)]
        public decimal WaitingTimeRate { get; set; }
        [ProtoMember(9)]
        public long? RefOffloadZoneRateKey { get; set; }
        [ProtoMember(10)]
        public int? InternationalAirportFreeWaitingTime { get; set; }
        [ProtoMember(11)]
        public int? DomesticAirportFreeWaitingTime { get; set; }
        [ProtoMember(12)]
        public int? PierFreeWaitingTime { get; set; }
        [ProtoMember(13)]
        public int? OthersFreeWaitingTime { get; set; }
        [ProtoMember(14)]
        public bool MidnightFlag { get; set; }
        [ProtoMember(15)]
        public DateTime? MidnightStartTime { get; set; }
        [ProtoMember(16)]
        public DateTime? MidnightFinishTime { get; set; }
        [ProtoMember(17)]
        public int? MidnightSurcharge { get; set; }
        [ProtoMember(18)]
        public decimal? MidnightFlatRate { get; set; }
        [ProtoMember(19)]
        public decimal? BaseReturnRate { get; set; }
        [ProtoMember(20)]
        public decimal? OffloadCost { get; set; }
        /// <summary>
        /// This property is not serialized; assigning null sets RefVehicleType to null.
        /// </summary>
        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            set
            {
                this.m_VehicleType = value;
                this.RefVehicleType = m_VehicleType?.Id;
            }
        }

        /// <summary>
        /// This property is not serialized, and RefOffloadZoneRateSet holds its Id. The setter
        /// rejects null sets and sets with no Id.
        /// </summary>
        public OffloadZoneRateSet OffloadZoneRateSet
        {
            get
            {
                return m_OffloadZoneRateSet;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Offload Zone Rate Set can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Offload Zone Rate Set must have an ID.");
                }

                m_OffloadZoneRateSet = value;
                this.RefOffloadZoneRateSet = (long)m_OffloadZoneRateSet.Id;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            var actualObjectGeneric = (OffloadZoneRate)actualObject;
            // This assignment goes through the validating setter, so the merge throws if the
            // source has no zone or its zone has no Id.
            this.OffloadZone = actualObjectGeneric.OffloadZone;
            // This writes the field directly instead of using the setter, so a source with a null
            // set does not throw. RefOffloadZoneRateSet is copied separately on the next line
            // because the field write does not update it.
            this.m_OffloadZoneRateSet = actualObjectGeneric.OffloadZoneRateSet;
            this.RefOffloadZoneRateSet = actualObjectGeneric.RefOffloadZoneRateSet;
            this.VehicleType = actualObjectGeneric.VehicleType;
            this.FlatRate = actualObjectGeneric.FlatRate;
            this.WaitingTimeRate = actualObjectGeneric.WaitingTimeRate;
            this.InternationalAirportFreeWaitingTime = actualObjectGeneric.InternationalAirportFreeWaitingTime;
            this.DomesticAirportFreeWaitingTime = actualObjectGeneric.DomesticAirportFreeWaitingTime;
            this.PierFreeWaitingTime = actualObjectGeneric.PierFreeWaitingTime;
            this.OthersFreeWaitingTime = actualObjectGeneric.OthersFreeWaitingTime;
            this.MidnightFlag = actualObjectGeneric.MidnightFlag;
            this.MidnightStartTime = actualObjectGeneric.MidnightStartTime;
            this.MidnightFinishTime = actualObjectGeneric.MidnightFinishTime;
            this.MidnightSurcharge = actualObjectGeneric.MidnightSurcharge;
            this.MidnightFlatRate = actualObjectGeneric.MidnightFlatRate;
            this.BaseReturnRate = actualObjectGeneric.BaseReturnRate;
            this.OffloadCost = actualObjectGeneric.OffloadCost;
            
            // OffloadZoneRateKeyDescription, RefOffloadZoneRateKey and IsUpdated are not assigned
            // in this method.
            base.Merge(actualObject);
        }

        /// <summary>
        /// Used to attach flag if retrieved item is updated from sql
        /// </summary>
        public bool IsUpdated { get; set; }

        #region Private Members
        private OffloadZone m_OffloadZone;
        private VehicleType m_VehicleType;
        private OffloadZoneRateSet m_OffloadZoneRateSet;
        #endregion
    }
}
