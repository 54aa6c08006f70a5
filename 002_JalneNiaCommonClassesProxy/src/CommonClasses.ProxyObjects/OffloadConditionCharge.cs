/*
 * Protobuf data contract for one charge rate between two suburbs for a vehicle type and port,
 * belonging to an OffloadConditionChargeSet. Each related object (set, vehicle type, two suburbs,
 * port) is held in an unserialized backing field. Its setter copies the object's Id into the
 * matching serialized Ref field, so the Ref values are what travel over the wire. Merge copies
 * both the objects and the Ref values from another instance.
 */
using ProtoBuf;
using SLib.Logger;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadConditionCharge : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadConditionChargeSet { get; set; }

        [ProtoMember(2)]
        public long RefSuburb1 { get; set; }

        [ProtoMember(3)]
        public long RefSuburb2 { get; set; }

        [ProtoMember(4)]
        public long RefVehicleType { get; set; }

        [ProtoMember(5)]
        public decimal Rate { get; set; }

        [ProtoMember(6)]
        public long RefUser { get; set; }

        [ProtoMember(7)]
        public long RefPort { get; set; }

        [ProtoMember(8)]
        public decimal? OffloadCost { get; set; }

        /// <summary>
        /// Not a ProtoMember, so this flag stays on the local copy, and Merge does not copy it.
        /// </summary>
        public bool IsUpdated { get; set; }

        private OffloadConditionChargeSet m_OffloadConditionChargeSet;
        private VehicleType m_VehicleType;
        private Suburb m_Suburb1;
        private Suburb m_Suburb2;
        private Port m_Port;

        /// <summary>
        /// The set, vehicle type and suburb setters read value.Id.Value without checks. A null
        /// value throws NullReferenceException after the backing field has already been set to
        /// null, and a value with no Id throws InvalidOperationException.
        /// </summary>
        public OffloadConditionChargeSet OffloadConditionChargeSet
        {
            get { return m_OffloadConditionChargeSet; }
            set
            {
                m_OffloadConditionChargeSet = value;
                RefOffloadConditionChargeSet = m_OffloadConditionChargeSet.Id.Value;
            }
        }

        public VehicleType VehicleType
        {
            get { return m_VehicleType; }
            set
            {
                m_VehicleType = value;
                RefVehicleType = m_VehicleType.Id.Value;
            }
        }

        public Suburb Suburb1
        {
            get { return m_Suburb1; }
            set
            {
                m_Suburb1 = value;
                RefSuburb1 = m_Suburb1.Id.Value;
            }
        }

        public Suburb Suburb2
        {
            get { return m_Suburb2; }
            set
            {
                m_Suburb2 = value;
                RefSuburb2 = m_Suburb2.Id.Value;
            }
        }
        
        public Port Port
        {
            get { return m_Port; }
            set
            {
                // Port checks before assigning, so a rejected value leaves both m_Port and RefPort
                // unchanged.
                if (value == null)
                {
                    throw new NullReferenceException("Port can't be null.");
                }
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Port must have an ID.");
                }

                m_Port = value;
                RefPort = m_Port.Id.Value;
            }
        }

        /// <summary>
        /// Copies the backing fields directly instead of using the setters, so a source whose
        /// related objects are null or lack an Id merges without throwing. The Ref fields are then
        /// copied as plain values. IsUpdated is not copied.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadConditionCharge = (OffloadConditionCharge)actualObject;
            m_VehicleType = actualOffloadConditionCharge.m_VehicleType;
            m_OffloadConditionChargeSet = actualOffloadConditionCharge.m_OffloadConditionChargeSet;
            m_Suburb1 = actualOffloadConditionCharge.m_Suburb1;
            m_Suburb2 = actualOffloadConditionCharge.m_Suburb2;
            m_Port = actualOffloadConditionCharge.m_Port;
            RefOffloadConditionChargeSet = actualOffloadConditionCharge.RefOffloadConditionChargeSet;
            RefSuburb1 = actualOffloadConditionCharge.RefSuburb1;
            RefSuburb2 = actualOffloadConditionCharge.RefSuburb2;
            RefVehicleType = actualOffloadConditionCharge.RefVehicleType;
            RefPort = actualOffloadConditionCharge.RefPort;
            RefUser = actualOffloadConditionCharge.RefUser;
            Rate = actualOffloadConditionCharge.Rate;
            OffloadCost = actualOffloadConditionCharge.OffloadCost;
            base.Merge(actualObject);
        }
    }
}
