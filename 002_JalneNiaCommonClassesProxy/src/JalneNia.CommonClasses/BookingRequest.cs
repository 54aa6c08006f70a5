/*
 * Links a booking to a request by id and keeps a description text.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingRequest : BaseClass
    {
        [ProtoMember(1)]
        public Int64? RefBooking { get; set; }

        [ProtoMember(2)]
        public Int64? RefRequest { get; set; }

        [ProtoMember(3)]
        public string RequestDescription { get; set; }

        private Request m_Request;

        public Request Request
        {
            get => m_Request;

            // Throws NullReferenceException for a null request or one without an Id, then sets
            // RefRequest. RequestDescription is not updated from the request.
            set
            {
                if (value == null)
                    throw new System.NullReferenceException("Booking Request must have non-empty Request.");
                if (value.Id == null)
                    throw new System.NullReferenceException("Request has no Id.");

                m_Request = value;
                RefRequest = value.Id.Value;
            }
        }
    }
}
