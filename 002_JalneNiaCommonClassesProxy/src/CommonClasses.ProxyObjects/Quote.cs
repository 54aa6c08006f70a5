/*
 * Quote optionally tied to a vehicle type: only RefVehicleType is serialized, and the VehicleType
 * object is not.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Quote : BaseClass
    {
        [ProtoMember(1)]
        public long? RefVehicleType { get; set; }

        public VehicleType VehicleType { get; set; }
    }
}
