/*
 * Carries one row of a booking search as protobuf-serialized values, with lookups held as nullable
 * Ref ids. Five object properties (booking type, booking status, vehicle type, requested vehicle
 * type and port) keep their Ref id in step on set. Assigning an object copies its Id into the
 * matching Ref field, and assigning null sets that Ref field to null. Only the Ref ids and plain
 * values carry ProtoMember numbers, so after deserialization the object properties are null while
 * the ids remain. Writing a Ref id directly leaves the matching object property unchanged.
 */
using SLib;
using SLib.IO;
using SLib.WCF;
using System;
using System.Xml.Serialization;

namespace JalneNia.CommonClasses
{
    #region BookingSearchResult
    [ProtoBuf.ProtoContract]
    public class BookingSearchResult : BaseClass
    {
        [ProtoBuf.ProtoMember(1)]
        public long? RefBookingType { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefBookingStatus { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long? RefVehicleType { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string BookingNumber { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public DateTime? PickupDate { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public DateTime? PickupTime { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public string ClientAccountNo { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public string ClientDescription { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public string StartSuburb { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public string EndSuburb { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public string ChauffeurCode { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public string VehicleCode { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string ClientReferenceNo { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public string PassengerName { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public string ContactName { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public long? RefPort { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public long? RefVehicleTypeRequest { get; set; }
        /// <summary>
        /// Non-nullable, so a row with no value for it reads as 0 rather than null.
        /// </summary>
        [ProtoBuf.ProtoMember(18)]
        public int Legs { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public string EventNumber { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public string CancellationNumber { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public string PickupFlightNo { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public string DestinationAddress { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public int NoOfPax { get; set; }

        /// <summary>
        /// Backing field only; it is not serialized, so only RefBookingType crosses the wire.
        /// </summary>
        private BookingType m_BookingType;
        public BookingType BookingType
        {
            get { return m_BookingType; }
            set
            {
                m_BookingType = value;
                // A null BookingType or one with a null Id both leave RefBookingType null.
                this.RefBookingType = value?.Id;
            }
        }

        private BookingStatus m_BookingStatus;
        public BookingStatus BookingStatus
        {
            get { return m_BookingStatus; }
            set
            {
                m_BookingStatus = value;
                this.RefBookingStatus = value?.Id;
            }
        }

        private VehicleType m_VehicleType;
        public VehicleType VehicleType
        {
            get { return m_VehicleType;}
            set
            {
                m_VehicleType = value;
                this.RefVehicleType = value?.Id;
            }
        }

        /// <summary>
        /// Separate from m_VehicleType, so the requested vehicle type and the assigned one can
        /// differ and each has its own Ref id.
        /// </summary>
        private VehicleType m_VehicleTypeRequest;
        public VehicleType VehicleTypeRequest
        {
            get { return m_VehicleTypeRequest; }
            set
            {
                m_VehicleTypeRequest = value;
                // Reads the field just assigned, which gives the same result as value?.Id in the
                // other setters.
                this.RefVehicleTypeRequest = m_VehicleTypeRequest?.Id;
            }
        }

        /// <summary>
        /// Same pattern as the other lookups: the Port object stays local and only RefPort is
        /// serialized.
        /// </summary>
        private Port m_Port;
        public Port Port
        {
            get { return m_Port; }
            set
            {
                m_Port = value;
                this.RefPort = value?.Id;
            }
        }
    }
    #endregion BookingSearchResult
}
