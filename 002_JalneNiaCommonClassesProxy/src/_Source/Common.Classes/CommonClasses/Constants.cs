/*
 * Shared string constants, among them two booking-number suffixes, a new-booking label and
 * day-first date and time format patterns.
 */
namespace JalneNia.CommonClasses
{
    public class Constants
    {
        public const string ReturnBookingPostfix = "-R";
        public const string NewBookingNumber = "NEW BOOKING";
        public const string ExcessBookingPostfix = "-E";
        public const string DateTimeFormat = "dd-MM-yyyy HH:mm:ss";
        public const string DateFormat = "dd-MM-yyyy";
        public const string TimeFormat = "HH:mm:ss";
        public const string SecureSalt = "JalneNia";
    }
}
