/*
 * Holds one stop of a booking. Serialized ids and copied address text sit alongside navigation
 * objects that protobuf-net does not serialize. Each navigation setter rewrites its matching Ref
 * id, and the Suburb setter also rewrites the suburb text fields, so assigning an object keeps its
 * id in step. Merge copies another BookingPoint's objects and then its raw values. The
 * BookingPointType setter rejects a type that has no Id.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPoint : BaseClass, IAddressData
    {
        [ProtoMember(1)]
        public Int64? RefBookingPointType { get; set; }

        [ProtoMember(2)]
        public Int64? RefBooking { get; set; }

        [ProtoMember(3)]
        public Int64? RefFacility { get; set; }

        [ProtoMember(4)]
        public Int64? RefSuburb { get; set; }

        [ProtoMember(5)]
        public string FlightNo { get; set; }

        [ProtoMember(6)]
        public string AddressLine { get; set; }

        [ProtoMember(7)]
        public string PhoneNo { get; set; }

        [ProtoMember(8)]
        public string SpecialInstructions { get; set; }

        [ProtoMember(9)]
        public DateTime? ETA { get; set; }

        [ProtoMember(10)]
        public string AddressDescription { get; set; }

        [ProtoMember(11)]
        public double? Longitude { get; set; }

        [ProtoMember(12)]
        public double? Latitude { get; set; }

        [ProtoMember(13)]
        public int? LegNo { get; set; }

        [ProtoMember(14)]
        public Int64? SuburbRefState { get; set; }

        [ProtoMember(15)]
        public string SuburbDescription { get; set; }

        [ProtoMember(16)]
        public string SuburbPostCode { get; set; }

        [ProtoMember(17)]
        public Int64? RefFacilityMeetingPoint { get; set; }

        [ProtoMember(18)]
        public Int32? DelayedPickUp { get; set; }

        /// <summary>
        /// No object property sets this id, so only Merge or direct assignment changes it.
        /// </summary>
        [ProtoMember(19)]
        public Int64? RefAirline { get; set; }

        [ProtoMember(20)]
        public string AddressUnit { get; set; }

        [ProtoMember(21)]
        public Int64? RefTravelClass { get; set; }



        /// <summary>
        /// Objects are assigned first because their setters overwrite the Ref and suburb fields.
        /// The plain copies that follow restore the original's exact values even when its objects
        /// are null but its ids are set: a RefSuburb of 12 with no Suburb object is briefly nulled
        /// by the Suburb setter, then restored. The point type goes straight into the backing
        /// field, so a null type on the original does not throw. A non-BookingPoint argument throws
        /// InvalidCastException.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var original = (BookingPoint)actualObject;
            this.Booking = original.Booking;
            this.m_BookingPointType = original.BookingPointType;
            this.Facility = original.Facility;
            this.TravelClass = original.TravelClass;
            this.Suburb = original.Suburb;
            this.FacilityMeetingPoint = original.FacilityMeetingPoint;

            this.RefBooking = original.RefBooking;
            this.RefBookingPointType = original.RefBookingPointType;
            this.RefFacility = original.RefFacility;
            this.RefSuburb = original.RefSuburb;

            this.AddressDescription = original.AddressDescription;
            this.AddressLine = original.AddressLine;
            this.ETA = original.ETA;
            this.FlightNo = original.FlightNo;
            this.Latitude = original.Latitude;
            this.Longitude = original.Longitude;
            this.PhoneNo = original.PhoneNo;
            this.SpecialInstructions = original.SpecialInstructions;
            this.SuburbDescription = original.SuburbDescription;
            this.SuburbPostCode = original.SuburbPostCode;
            this.SuburbRefState = original.SuburbRefState;
            this.RefFacilityMeetingPoint = original.RefFacilityMeetingPoint;
            this.DelayedPickUp = original.DelayedPickUp;
            this.RefTravelClass = original.RefTravelClass;
            this.LegNo = original.LegNo;
            this.RefAirline = original.RefAirline;
            this.AddressUnit = original.AddressUnit;
            base.Merge(actualObject);
        }

        private Booking m_Booking;

        /// <summary>
        /// Replaces RefBooking with the booking's Id, or null when the booking is null. The
        /// TravelClass, Facility and FacilityMeetingPoint setters follow the same rule.
        /// </summary>
        public Booking Booking
        {
            get => m_Booking;
            set
            {
                m_Booking = value;

                RefBooking = m_Booking?.Id;
            }
        }

        private TravelClass m_TravelClass;
        public TravelClass TravelClass
        {
            get => m_TravelClass;
            set
            {
                m_TravelClass = value;
                RefTravelClass = m_TravelClass?.Id;
            }
        }

        private BookingPointType m_BookingPointType;

        /// <summary>
        /// Throws NullReferenceException for a null type or one without an Id. Unlike the other
        /// references, it cannot be cleared by assigning null, and RefBookingPointType is always
        /// taken from a real Id here.
        /// </summary>
        public BookingPointType BookingPointType
        {
            get => m_BookingPointType;
            set
            {
                if (value == null)
                    throw new System.NullReferenceException("Booking Point must have non-empty Booking Point Type.");
                if (value.Id == null)
                    throw new System.NullReferenceException("Booking Point Type has no Id.");
                
                m_BookingPointType = value;
                RefBookingPointType = value.Id.Value;
            }
        }

        private Facility m_Facility;

        public Facility Facility
        {
            get => m_Facility;
            set
            {
                m_Facility = value;

                RefFacility = m_Facility?.Id;
            }
        }

        private Suburb m_Suburb;

        /// <summary>
        /// Assigning null empties the description and postcode and sets SuburbRefState and
        /// RefSuburb to null. A point loaded with only ids loses them if null is assigned here.
        /// </summary>
        public Suburb Suburb
        {
            get => m_Suburb;
            set
            {
                m_Suburb = value;
                SuburbDescription = m_Suburb == null ? string.Empty : m_Suburb.Description;
                SuburbPostCode = m_Suburb == null ? string.Empty : m_Suburb.PostCode;
                SuburbRefState = m_Suburb?.RefState;
                RefSuburb = m_Suburb?.Id;
            }
        }

        private FacilityMeetingPoint m_FacilityMeetingPoint;

        public FacilityMeetingPoint FacilityMeetingPoint
        {
            get => m_FacilityMeetingPoint;
            set
            {
                m_FacilityMeetingPoint = value;
                RefFacilityMeetingPoint = m_FacilityMeetingPoint?.Id;
            }
        }
    }
}
