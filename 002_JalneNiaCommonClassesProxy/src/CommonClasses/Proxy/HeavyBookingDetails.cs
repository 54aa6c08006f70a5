/*
 * Records how many bookings a port has on one date, as a protobuf-net contract. RefPort is a
 * non-nullable long, so the Port setter only accepts a port that has an Id and copies that Id
 * across.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class HeavyBookingDetails : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public DateTime? BookingDetailsDate { get; set; }

        [ProtoMember(3)]
        public int NumberOfBookings { get; set; }
        
        Port m_Port;

        public Port Port
        {
            get
            {
                return m_Port;
            }

            set
            {
                // A null value throws NullReferenceException, and a port without an Id throws
                // InvalidOperationException. Both checks run before any field changes, so a
                // rejected value leaves Port and RefPort as they were.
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
        /// Only Port is copied here, and it goes through the checking setter, so a source whose
        /// Port is null or has no Id makes Merge throw. BookingDetailsDate and NumberOfBookings are
        /// not copied in this method.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            HeavyBookingDetails heavyBookingDetails = (HeavyBookingDetails)actualObject;
            Port = heavyBookingDetails.Port;
            base.Merge(actualObject);
        }
    }
}
