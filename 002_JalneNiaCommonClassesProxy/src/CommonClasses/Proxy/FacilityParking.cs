/*
 * Holds the parking value and fees for one vehicle type at one facility as a protobuf-net
 * contract. As in Facility, assigning Facility or VehicleType writes RefFacility or RefVehicleType
 * from the object's Id. Only the tagged ids and amounts are serialized.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class FacilityParking : BaseClass, IIdCode
    {
        [ProtoMember(1)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(2)]
        public long? RefFacility { get; set; }

        [ProtoMember(3)]
        public decimal? ParkingValue { get; set; }
        
        [ProtoMember(4)]
        public decimal? MeetAndGreetFee { get; set; }

        [ProtoMember(5)]
        public decimal? AirportPickupFee { get; set; }

        /// <summary>
        /// actualObject must be a FacilityParking, or the cast throws. The objects are copied
        /// before the raw Ref ids, so the source's RefFacility and RefVehicleType win even when
        /// they differ from its objects' Ids. The base Merge runs last.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            FacilityParking thisObject = (FacilityParking)actualObject;

            Facility = thisObject.Facility;
            VehicleType = thisObject.VehicleType;
            RefVehicleType = thisObject.RefVehicleType;
            RefFacility = thisObject.RefFacility;
            ParkingValue = thisObject.ParkingValue;
            MeetAndGreetFee = thisObject.MeetAndGreetFee;
            AirportPickupFee = thisObject.AirportPickupFee;

            base.Merge(actualObject);
        }

        public override string ToString()
        {
            // Lists the id, both refs and each amount as Name:value pairs separated by semicolons.
            // A null value prints as nothing, for example "ParkingValue:;".
            return $"Id:{Id};RefFacility:{RefFacility};RefVehicleType:{RefVehicleType};ParkingValue:{ParkingValue};MeetAndGreetFee:{MeetAndGreetFee}; AirportPickupFee:{AirportPickupFee}";
        }

        Facility m_Facility;

        public Facility Facility
        {
            get
            {
                return m_Facility;
            }

            set
            {
                m_Facility = value;
                RefFacility = m_Facility?.Id;
            }
        }

        VehicleType m_VehicleType;

        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }

            set
            {
                m_VehicleType = value;
                RefVehicleType = m_VehicleType?.Id;
            }
        }
        /// <summary>
        /// Same comma-joined Code and Description text as Facility.FullDescription.
        /// </summary>
        public string FullDescription
        {
            get
            {
                return $"{Code}, {Description}";
            }
        }
    }
}
