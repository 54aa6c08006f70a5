/*
 * Links a port to a vehicle type by id. Only RefPort and RefVehicleType are serialized. Assigning
 * the Port or VehicleType property also sets the matching Ref field from the object's Id. Setting
 * a Ref field directly does not change the cached object.
 */
namespace JalneNia.CommonClasses
{
    using pb = global::ProtoBuf;
    using System;

	[pb::ProtoContract()]
    public class ApplicableLevy : BaseClass
    {
        [pb::ProtoMember(1)]
        public long RefPort { get; set; }

        [pb::ProtoMember(2)]
        public long RefVehicleType { get; set; }

        private Port m_Port;

        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                // Both checks run before any assignment, so a rejected value leaves the previous
                // port and RefPort unchanged.
                if (value == null)
                {
                    throw new NullReferenceException("Port can't be null.");
                }
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Port must have an ID.");
                }
                m_Port = value;
                this.RefPort = m_Port.Id.Value;
            }
        }

        private VehicleType m_VehicleType;

        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            set
            {
                // Rejected the same way as Port: null throws NullReferenceException, and an object
                // without an Id throws InvalidOperationException.
                if (value == null)
                {
                    throw new NullReferenceException("Vehicle Type can't be null.");
                }
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Vehicle Type must have an ID.");
                }
                m_VehicleType = value;
                this.RefVehicleType = m_VehicleType.Id.Value;
            }
        }
        public override void Merge(BaseClass actualObject)
        {
            var o = (ApplicableLevy)actualObject;

            // Copies the backing fields directly and skips the setters' checks, so a null port or
            // vehicle type on the source is accepted here.
            this.m_Port = o.m_Port;
            this.RefPort = o.RefPort;
            this.m_VehicleType = o.m_VehicleType;
            this.RefVehicleType = o.RefVehicleType;

            base.Merge(actualObject);
        }
    }
}
