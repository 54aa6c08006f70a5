/*
 * Represents one line of an event transfer import file: the parsed columns are protobuf members,
 * and state for display, selection and import tracking is not serialized. For NoOfPax, Date,
 * PickupTime and both flight times, a null parsed value makes the Display property show the raw
 * text kept in the matching String property. A line that failed parsing therefore still shows what
 * was entered. ImportState, ImportMessage and ErrorMessage hold each line's outcome, ToImportFlag
 * marks lines chosen for import, and LineNoDisplay pads the line number.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class EventImport : BaseClass
    {
        #region Regular Properties

        [ProtoMember(1)]
        public string PickupCity { get; set; }
        [ProtoMember(2)]
        public string ClientRef { get; set; }
        [ProtoMember(3)]
        public DateTime? Date { get; set; }
        [ProtoMember(4)]
        public string LastName { get; set; }
        [ProtoMember(5)]
        public string FirstName { get; set; }
        [ProtoMember(6)]
        public string MobileContact { get; set; }
        /// <summary>
        /// PickupTime and the flight times are full DateTime values, but their Display properties
        /// show only the time part.
        /// </summary>
        [ProtoMember(7)]
        public DateTime? PickupTime { get; set; }
        [ProtoMember(8)]
        public DateTime? PickupFlightTime { get; set; }
        [ProtoMember(9)]
        public string PickupFlightNumber { get; set; }
        [ProtoMember(10)]
        public string PickupAddress { get; set; }
        [ProtoMember(11)]
        public string PickupSuburb { get; set; }
        [ProtoMember(12)]
        public string PickupPostcode { get; set; }
        [ProtoMember(13)]
        public DateTime? DropOffFlightTime { get; set; }
        [ProtoMember(14)]
        public string DropOffFlightNumber { get; set; }
        [ProtoMember(15)]
        public string DropOffAddress { get; set; }
        [ProtoMember(16)]
        public string DropOffSuburb { get; set; }
        [ProtoMember(17)]
        public string DropOffPostcode { get; set; }
        [ProtoMember(18)]
        public int? NoOfPax { get; set; }
        [ProtoMember(19)]
        public string VehicleType { get; set; }
        [ProtoMember(20)]
        public string SpecialInstructionsForPickup { get; set; }
        [ProtoMember(21)]
        public string Sign { get; set; }
        [ProtoMember(22)]
        public string LannenexReference { get; set; }
        [ProtoMember(23)]
        public long? RefPort { get; set; }
        [ProtoMember(24)]
        public string PaxNames { get; set; }

        #endregion Regular Properties

        #region Extended Properties

        public bool ToImportFlag { get; set; }

        /// <summary>
        /// The default is None, so a new line shows no import status until ImportState is set.
        /// </summary>
        public enum ImportedStateType { None, Error, Imported };

        public EventImport.ImportedStateType ImportState { get; set; }
        public string ImportStateDisplay
        {
            get
            {
                // Error and Imported both show ImportMessage; None shows empty text regardless of
                // any message set.
                switch (ImportState)
                {
                    case ImportedStateType.Error:
                    case ImportedStateType.Imported:
                        return ImportMessage;
                    default:
                        return string.Empty;
                }
            }
        }
       // UI textbox data - allow for wrong entries and check on import
        public string NoOfPaxString { get; set; }
        public string NoOfPaxDisplay
        {
            get
            {
                // A parsed count wins: a NoOfPax of 4 shows "4", while a null NoOfPax shows
                // NoOfPaxString as entered, e.g. "four".
                return NoOfPax.HasValue ? NoOfPax.Value.ToString() : NoOfPaxString;
            }
        }
        public string DateString { get; set; }
        public string DateDisplay
        {
            get
            {
                // Short date and time formats follow the current culture, so the same value can
                // display differently on another machine.
                return Date.HasValue ? Date.Value.ToShortDateString() : DateString;
            }
        }
        public string PickupTimeString { get; set; }
        public string PickupTimeDisplay
        {
            get
            {
                return PickupTime.HasValue ? PickupTime.Value.ToShortTimeString() : PickupTimeString;
            }
        }
        public string PickupFlightTimeString { get; set; }
        public string PickupFlightTimeDisplay
        {
            get
            {
                return PickupFlightTime.HasValue ? PickupFlightTime.Value.ToShortTimeString() : PickupFlightTimeString;
            }
        }
        public string DropOffFlightTimeString { get; set; }
        public string DropOffFlightTimeDisplay
        {
            get
            {
                return DropOffFlightTime.HasValue ? DropOffFlightTime.Value.ToShortTimeString() : DropOffFlightTimeString;
            }
        }

        public string ErrorMessage { get; set; }
        /// <summary>
        /// True only when ErrorMessage has text; null and empty both mean no error.
        /// </summary>
        public bool ErrorFlag { get { return !string.IsNullOrEmpty(ErrorMessage); } }

        /// <summary>
        /// ImportIdx, ImportBookingNumber and ImportUpdateFlag carry no tag, so protobuf-net does
        /// not send them; they exist only where the import ran.
        /// </summary>
        public long? ImportIdx { get; set; }
        public string ImportBookingNumber { get; set; }
        public bool ImportUpdateFlag { get; set; }
        public string ImportMessage { get; set; }
        public int LineNo { get; set; }
        public string LineNoDisplay 
        { 
            get
            {
                return string.Format("{0:0000}", LineNo);
            }
        }
        
        #endregion Extended Properties
    }
}
