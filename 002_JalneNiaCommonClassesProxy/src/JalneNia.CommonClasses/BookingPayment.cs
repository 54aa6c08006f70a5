/*
 * Records one payment against a booking, with serialized amount, date, receipt and card fields.
 * PaymentTypeDescription is local only.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPayment : BaseClass
    {

        [ProtoMember(1)]
        public long RefBooking { get; set; }

        [ProtoMember(2)]
        public long RefPaymentType { get; set; }

        [ProtoMember(3)]
        public long? RefChauffeur { get; set; }

        [ProtoMember(4)]
        public long? RefVehicle { get; set; }

        [ProtoMember(5)]
        public DateTime PaymentDate { get; set; }

        [ProtoMember(6)]
        public string Receipt { get; set; }

        [ProtoMember(7)]
        public string TruncatedPAN { get; set; }

        [ProtoMember(8)]
        public string CardName { get; set; }

        [ProtoMember(9)]
        public decimal Amount { get; set; }
        /// <summary>
        /// Cash is 1, and CreditCard takes the next value, 2.
        /// </summary>
        public enum PaymentTypeEnum
        {
            Cash = 1,
            CreditCard
        }

        public string PaymentTypeDescription { get; set; }

        /// <summary>
        /// The date uses a fixed day-month-year, 24-hour pattern whatever the culture's date order.
        /// In .NET custom formats the / and : still follow the culture's separators.
        /// </summary>
        public override string ToString()
        {
            return (string.Format("BookingPayment #{0} Date:{1} Booking:{2} CardName:{3}",
                                      Receipt,
                                      PaymentDate.ToString("dd/MM/yy HH:mm:ss"),
                                      RefBooking,
                                      CardName));
        }
    }
}
