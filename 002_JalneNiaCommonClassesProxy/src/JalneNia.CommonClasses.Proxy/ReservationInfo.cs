/*
 * ReservationInfo ties a message, a booking-restriction flag and a set of vehicle-type ids to a
 * port, a region and a date range. Each end of the range has a date and an optional time of day.
 * StartDateTime and EndDateTime join each date with its time, falling back to midnight. The Port
 * setter insists on a port with an Id and copies that Id into RefPort. Merge copies only the Port
 * object before calling base.Merge.
 */
using System;
using SLib.WCF.Proxy;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class ReservationInfo : BaseClass
    {
        private Port m_Port = null;

        [ProtoBuf.ProtoMemberAttribute(1)]
        public string Message { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public DateTime StartDate { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public long RefPort { get; set; }

        [ProtoBuf.ProtoMemberAttribute(4)]
        public bool IsBookingRestricted { get; set; }

        [ProtoBuf.ProtoMemberAttribute(5)]
        public DateTime? StartTime { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6)]
        public DateTime? EndTime { get; set; }

        [ProtoBuf.ProtoMemberAttribute(7)]
        public string VehicleTypeIds { get; set; }

        [ProtoBuf.ProtoMemberAttribute(8)]
        public DateTime EndDate { get; set; }

        [ProtoBuf.ProtoMemberAttribute(9)]
        public long RefRegion { get; set; }

        /// <summary>
        /// This count has no ProtoMember tag, so it is not serialized.
        /// </summary>
        public int NumberOfBookings { get; set; }

        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                // A null port throws NullReferenceException, and a port without an Id throws
                // InvalidOperationException. Either way, RefPort keeps its previous value.
                if (value == null) throw new NullReferenceException("Port can't be null.");
                if (!value.Id.HasValue) throw new InvalidOperationException("Port must have an ID.");

                this.m_Port = value;
                this.RefPort = this.m_Port.Id.Value;
            }
        }

        /// <summary>
        /// The date part of StartDate is combined with the time of day of StartTime. A StartTime of
        /// 14:30 gives StartDate's day at 14:30. With no StartTime, TimeSpan.Parse("00:00") adds
        /// zero, which gives midnight.
        /// </summary>
        public DateTime StartDateTime { get { return new DateTime(StartDate.Year, StartDate.Month, StartDate.Day).Add(this.StartTime.HasValue ? StartTime.Value.TimeOfDay : TimeSpan.Parse("00:00")); } }

        public DateTime EndDateTime { get { return new DateTime(EndDate.Year, EndDate.Month, EndDate.Day).Add(this.EndTime.HasValue ? EndTime.Value.TimeOfDay : TimeSpan.Parse("00:00")); } }

        public override void Merge(BaseClass actualObject)
        {
            ReservationInfo reservationInfo = (ReservationInfo)actualObject;

            // Because this goes through the setter, a source with no Port throws. Message, the
            // dates, the times and the other serialized fields are not assigned in this method.
            this.Port = reservationInfo.Port;

            base.Merge(actualObject);
        }
    }
}
