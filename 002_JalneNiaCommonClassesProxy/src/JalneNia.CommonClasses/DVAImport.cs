/*
 * Represents one line of a DVA job file being imported: the parsed columns are protobuf members,
 * and state for showing and tracking the import is not serialized. Leg, DateRequired and
 * TimeRequired hold parsed values. When parsing leaves one null, the matching Display property
 * falls back to the raw text kept in its String twin, so bad input stays visible. ImportState,
 * ImportMessage and ErrorMessage record each line's outcome, and LineNoDisplay gives a padded line
 * number.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class DVAImport : BaseClass
    {
        #region Regular Properties

        [ProtoMember(1)]
        public string JobNumber { get; set; }
        [ProtoMember(2)]
        public string Status { get; set; }
        [ProtoMember(3)]
        public int? Leg { get; set; }
        [ProtoMember(4)]
        public string DirRightOfReturn { get; set; }
        [ProtoMember(5)]
        public DateTime? DateRequired { get; set; }
        [ProtoMember(6)]
        public DateTime? TimeRequired { get; set; }
        [ProtoMember(7)]
        public string FileNo { get; set; }
        [ProtoMember(8)]
        public string Surname { get; set; }
        [ProtoMember(9)]
        public string FirstName { get; set; }
        [ProtoMember(10)]
        public string Attendants { get; set; }
        [ProtoMember(11)]
        public string PickupFrom { get; set; }
        [ProtoMember(12)]
        public string PickupStreet { get; set; }
        [ProtoMember(13)]
        public string PickupSuburb { get; set; }
        [ProtoMember(14)]
        public string PickupPostcode { get; set; }
        [ProtoMember(15)]
        public string PickupPhone { get; set; }
        [ProtoMember(16)]
        public string SetDownAt { get; set; }
        [ProtoMember(17)]
        public string SetDownStreet { get; set; }
        [ProtoMember(18)]
        public string SetDownSuburb { get; set; }
        [ProtoMember(19)]
        public string SetDownPostcode { get; set; }
        [ProtoMember(20)]
        public string SetDownPhone { get; set; }
        [ProtoMember(21)]
        public string SpecialInstructions1 { get; set; }
        [ProtoMember(22)]
        public string SpecialInstructions2 { get; set; }

        #endregion Regular Properties

        #region Extended Properties

        // UI textbox data - allow for wrong entries and check on import
        public string LegString { get; set; }
        public string LegDisplay
        {
            get
            {
                // The parsed value wins: a Leg of 3 shows "3", while a null Leg shows LegString
                // exactly as typed, e.g. "3a".
                return Leg.HasValue ? Leg.Value.ToString() : LegString;
            }
        }
        public string DateRequiredString { get; set; }
        public string DateRequiredDisplay
        {
            get
            {
                // ToShortDateString and ToShortTimeString follow the current culture, so the
                // display text varies with the machine's regional settings.
                return DateRequired.HasValue ? DateRequired.Value.ToShortDateString() : DateRequiredString;
            }
        }
        public string TimeRequiredString { get; set; }
        public string TimeRequiredDisplay
        {
            get
            {
                return TimeRequired.HasValue ? TimeRequired.Value.ToShortTimeString() : TimeRequiredString;
            }
        }

        /// <summary>
        /// Nested enum whose default is None, so a new line shows no import status until
        /// ImportState is set.
        /// </summary>
        public enum ImportedStateType { None, Error, Imported };

        public DVAImport.ImportedStateType ImportState { get; set; }
        public string ImportStateDisplay
        {
            get
            {
                // Error and Imported both show ImportMessage, so the message must be set for
                // either outcome; None shows empty text even if a message exists.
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

        public string ErrorMessage { get; set; }
        /// <summary>
        /// Derived rather than stored: true only when ErrorMessage has text, so null and empty both
        /// mean no error.
        /// </summary>
        public bool ErrorFlag { get { return !string.IsNullOrEmpty(ErrorMessage); } }

        public long? ImportId { get; set; }
        public string ImportBookingNumber { get; set; }
        public bool ImportUpdateFlag { get; set; }
        public string ImportMessage { get; set; }
        public bool ToImportFlag { get; set; }
        public int LineNo { get; set; }
        public string LineNoDisplay
        {
            get
            {
                // Pads to at least four digits: 7 gives "0007", and 12345 stays "12345".
                return string.Format("{0:0000}", LineNo);
            }
        }
        #endregion Extended Properties
    }
}
