/*
 * Links a port id to a vehicle type id as a protobuf contract, with RefUser as a third serialized
 * id. The VehicleType object is not serialized, and its setter keeps RefVehicleType in step with
 * the object.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class AllowedPortVehicleType : BaseClass
    {
        #region Properties

        [ProtoMember(1)]
        public long? RefPort { get; set; }
        [ProtoMember(2)]
        public long? RefVehicleType {
            get; set; }
        [ProtoMember(3)]
        public long? RefUser { get; set; }

        public VehicleType VehicleType
        {
            get => this.m_VehicleType;

            set
            {
                this.m_VehicleType = value;
                // A null object, or one with a null Id, sets the id to null.
                this.RefVehicleType = value?.Id;
            }
        }


        private VehicleType m_VehicleType;
        #endregion

        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (AllowedPortVehicleType)actualObject;
            this.VehicleType = objectToMerge.VehicleType;
            this.RefPort = objectToMerge.RefPort;
            // This runs after the VehicleType assignment, so the source's stored id wins even when
            // its VehicleType object is null.
            this.RefVehicleType = objectToMerge.RefVehicleType;
            
            base.Merge(actualObject);
        }
        #endregion
    }
}
