/*
 * Rate row that belongs to a PersonChargeSet, optionally for one vehicle type. Only the two Ref
 * ids and IsUpdated are serialized; the VehicleType and PersonChargeSet objects are not.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefPersonChargeSet { get; set; }

        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(3)]
        public bool IsUpdated { get; set; }

        public VehicleType VehicleType { get; set; }

        public PersonChargeSet PersonChargeSet { get; set; }
    }
}
