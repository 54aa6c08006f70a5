/*
 * Records a rate for one port, optionally tied to a vehicle type, for protobuf-net transport. Port
 * must have an Id, and its setter stores that Id in RefPort. VehicleType may be null, which clears
 * RefVehicleType. Merge copies Port, VehicleType and Rate before calling base.Merge.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OutAreaRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoMember(2)]
        public Int64? RefVehicleType { get; set; }
        [ProtoMember(3)]
        public decimal Rate { get; set; }

        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Port can't be null.");
                }
                else if (value.Id.HasValue == false)
                {
                    throw new InvalidOperationException("Port must have an ID.");
                }

                m_Port = value;
                this.RefPort = (long)value.Id;
            }
        }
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

        public override void Merge(BaseClass actualObject)
        {
            var actualObjectGeneric = (OutAreaRate)actualObject;
            // Port is merged first through its validating setter, so a source with no port throws
            // before VehicleType or Rate are touched.
            this.Port = actualObjectGeneric.Port;
            this.VehicleType = actualObjectGeneric.VehicleType;
            this.Rate = actualObjectGeneric.Rate;
            base.Merge(actualObject);
        }

        #region Private Properties
        private Port m_Port;
        private VehicleType m_VehicleType;
        #endregion
    }
}
