/*
 * Holds one imported booking row: scalar booking fields plus an ordered list of localities. In
 * that list the active localities before the last active one are checked as pickup points and the
 * last active one as the drop-off. The numbered Locality…01 to 05 properties reach a locality by
 * position, taking the index from their own accessor name and going through one shared lookup
 * helper. BuildErrorMessage checks the instance's Mandatory flags in a fixed order, gathers each
 * failure through AppendErrorMessage into ErrorMessage, then updates ToImportFlag. The delimited
 * string properties flatten active localities and passengers into tilde-separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SLib;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Only members tagged with a ProtoMember number are serialized by protobuf-net, so the flags,
    /// import state and display helpers below are not carried. The numbers identify fields on the
    /// wire and must stay fixed for existing data to keep reading correctly.
    /// </summary>
    [ProtoBuf.ProtoContract]
    public class BookingImport : BaseClass
    {
        /// <summary>
        /// ImportStateDisplay shows ImportMessage only for Error and Imported, so None always
        /// displays as an empty string.
        /// </summary>
        public enum ImportedStateType
        {
            None = 0, 
            Error,
            Imported,
        }

        public readonly int DEFAULTPICKUPLOCALITYIDX = 0;
        public readonly int DEFAULTDROPLOCALITYIDX = 1;

        /// <summary>
        /// Upper bound enforced by AddNextLocality. The default of 2 allows just one pickup and one
        /// drop-off unless it is raised before localities are added.
        /// </summary>
        private int m_MaxLocalities = 2;
        public int MaxLocalities
        {
            get { return m_MaxLocalities; }
            set { m_MaxLocalities = value; }
        }

        /// <summary>
        /// These flags default to false, so BuildErrorMessage applies their checks only after a
        /// caller turns them on.
        /// </summary>
        public bool MandatoryFlagPickupFacility = false;
        public bool MandatoryFlagPickupLocalityCodeOrAddress = false; // Pickup locality code mandatory but address can be used if no code
        public bool MandatoryFlagDropOffLocalityCodeOrAddress = false; // Dropoff locality code mandatory but address can be used if no code
        /// <summary>
        /// Requires every locality in the checked set to have at least one passenger name. The last
        /// active locality is part of that set unless MandatoryFlagDropOffPaxName is false.
        /// </summary>
        public bool MandatoryFlagPaxNameAllLocatitiesExceptLast = false;
        public bool MandatoryFlagDropOffFacility = false;
        /// <summary>
        /// A null BookingPort counts as missing, because the check reads BookingPort?.Code.
        /// </summary>
        public bool MandatoryFlagPort = false;
        public bool AllowAddPort = false;

        [ProtoBuf.ProtoMember(1)]
        public string FlightNo { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime? PickupDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public int? NoOfPax { get; set; }
        
        /// <summary>
        /// Stays null until LocalityList is first read.
        /// </summary>
        private List<BookingImportLocality> _LocalityList = null;

        /// <summary>
        /// The getter never returns null. Assigning null simply makes the next read create a fresh
        /// empty list, which every other member here relies on.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public List<BookingImportLocality> LocalityList
        {
            get
            {
                if (_LocalityList == null)
                {
                    _LocalityList = new List<BookingImportLocality>();
                }
                return _LocalityList;
            }
            set
            {
                _LocalityList = value;
            }
        }

        [ProtoBuf.ProtoMember(5)]
        public string JobNumber { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string AccountNumber { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string VehicleType { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public bool? ArrivalFlag { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public string Comments { get; set; }

        [ProtoBuf.ProtoMember(10)]
        public string Misc1 { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public string Misc2 { get; set; }

        [ProtoBuf.ProtoMember(12)]
        public string Misc3 { get; set; }

        [ProtoBuf.ProtoMember(13)]
        public string Misc4 { get; set; }

        [ProtoBuf.ProtoMember(14)]
        public string Misc5 { get; set; }

        [ProtoBuf.ProtoMember(15)]
        public Port BookingPort { get; set; }

        /// <summary>
        /// Set by BuildErrorMessage; not serialized.
        /// </summary>
        public bool ToImportFlag { get; set; } = false;
        public ImportedStateType ImportState { get; set; } = ImportedStateType.None;
        public string ImportStateDisplay
        {
            get
            {
                switch (ImportState)
                {
                    case ImportedStateType.Error:
                    case ImportedStateType.Imported:
                        return (ImportMessage);
                    default:
                        return (string.Empty);
                }
            }
        }

        /// <summary>
        /// Raw text kept so PickupDateDisplay can still show something when PickupDate has no
        /// value.
        /// </summary>
        public string PickupDateString { get; set; }
        /// <summary>
        /// Uses the current culture's short date format when PickupDate has a value, otherwise
        /// falls back to the raw PickupDateString, which may be null.
        /// </summary>
        public string PickupDateDisplay
        {
            get
            {
                if (!PickupDate.HasValue)
                {
                    return PickupDateString;
                }
                return PickupDate.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Reads the time from the first active locality, not from LocalityList[0]. Falls back to
        /// that locality's raw TimeFromString when TimeFrom is unset, and to empty when no locality
        /// is active.
        /// </summary>
        public string PickupTimeDisplay
        {
            get
            {
                if (FirstActiveLocality == null) return string.Empty;
                if (!FirstActiveLocality.TimeFrom.HasValue) return FirstActiveLocality.TimeFromString;
                return FirstActiveLocality.TimeFrom.Value.ToShortTimeString();
            }
        }

        public string NoOfPaxString { get; set; }
        /// <summary>
        /// Same fallback pattern as PickupDateDisplay: raw NoOfPaxString when NoOfPax is null.
        /// </summary>
        public string NoOfPaxDisplay
        {
            get
            {
                if (!NoOfPax.HasValue)
                {
                    return NoOfPaxString;
                }
                return NoOfPax.ToString();
            }
        }

        public string ErrorMessage { get; set; }
        /// <summary>
        /// Derived purely from ErrorMessage, so any call to AppendErrorMessage makes it true until
        /// BuildErrorMessage resets the message.
        /// </summary>
        public bool ErrorFlag
        {
            get
            {
                return (!string.IsNullOrEmpty(ErrorMessage));
            }
        }
        /// <summary>
        /// First passenger name of the first active locality, or empty when there is no active
        /// locality or it has no names.
        /// </summary>
        public string CrewLeader
        {
            get
            {
                if (FirstActiveLocality == null || FirstActiveLocality.PaxNameList.Count == 0)
                {
                    return string.Empty;
                }
                return FirstActiveLocality.PaxNameList.First();
            }
        }
        /// <summary>
        /// Intermediate localities between the first and the last, counting inactive ones too. With
        /// 4 localities, Take(3).Skip(1) yields indices 1 and 2. With exactly 2 the result is
        /// empty, and with fewer than 2 it is null.
        /// </summary>
        public List<BookingImportLocality> Legs
        {
            get
            {
                if (LocalityList.Count < 2) return null;
                return LocalityList.Take(LocalityList.Count - 1).Skip(1).ToList();
            }
        }
        #region Locality Properties
        /// <summary>
        /// Inside a property getter, GetCurrentMethod().Name is the accessor name, such as
        /// "get_LocalityDescription01". The helpers strip the four-character prefix and parse the
        /// last two characters as a 1-based position. Renaming such a property must keep a
        /// two-digit suffix, or int.Parse throws FormatException.
        /// </summary>
        public string LocalityDescription01 { get { return (GetLocalityDescriptionFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityCode01
        {
            get { return (GetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
            set { SetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay01 { get { return (GetLocalityTimeFromDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityAddress01 { get { return (GetLocalityAddressFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityNotes01 { get { return (GetLocalityNotesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNamesDisplay01 { get { return (GetLocalityPaxNamesDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNames01 { get { return (GetLocalityPaxNamesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }

        /// <summary>
        /// Index 0 regardless of IsActive; null on an empty list.
        /// </summary>
        public BookingImportLocality FirstLocality
        {
            get
            {
                if (LocalityList.Count == 0) return null;
                return LocalityList[0];
            }
        }

        /// <summary>
        /// Linear scan; null when no locality is active.
        /// </summary>
        public BookingImportLocality FirstActiveLocality
        {
            get
            {
                foreach (BookingImportLocality item in LocalityList)
                {
                    if (item.IsActive) return item;
                }
                return null;
            }
        }

        /// <summary>
        /// Position 2 maps to index 1. Positions past the end of LocalityList give empty strings,
        /// and their setters do nothing.
        /// </summary>
        public string LocalityDescription02 { get { return (GetLocalityDescriptionFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityCode02
        {
            get { return (GetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
            set { SetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay02 { get { return (GetLocalityTimeFromDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityAddress02 { get { return (GetLocalityAddressFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityNotes02 { get { return (GetLocalityNotesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNamesDisplay02 { get { return (GetLocalityPaxNamesDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNames02 { get { return (GetLocalityPaxNamesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }

        public string LocalityDescription03 { get { return (GetLocalityDescriptionFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityCode03
        {
            get { return (GetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
            set { SetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay03 { get { return (GetLocalityTimeFromDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityAddress03 { get { return (GetLocalityAddressFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityNotes03 { get { return (GetLocalityNotesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNamesDisplay03 { get { return (GetLocalityPaxNamesDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNames03 { get { return (GetLocalityPaxNamesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }

        public string LocalityDescription04 { get { return (GetLocalityDescriptionFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityCode04
        {
            get { return (GetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
            set { SetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay04 { get { return (GetLocalityTimeFromDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityAddress04 { get { return (GetLocalityAddressFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityNotes04 { get { return (GetLocalityNotesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNamesDisplay04 { get { return (GetLocalityPaxNamesDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNames04 { get { return (GetLocalityPaxNamesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }

        /// <summary>
        /// Position 5 is the highest numbered accessor, so a sixth or later locality is reachable
        /// only through LocalityList.
        /// </summary>
        public string LocalityDescription05 { get { return (GetLocalityDescriptionFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityCode05
        {
            get { return (GetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
            set { SetLocalityCodeFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay05 { get { return (GetLocalityTimeFromDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityAddress05 { get { return (GetLocalityAddressFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string LocalityNotes05 { get { return (GetLocalityNotesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNamesDisplay05 { get { return (GetLocalityPaxNamesDisplayFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }
        public string PaxNames05 { get { return (GetLocalityPaxNamesFromCurrentMethodName(System.Reflection.MethodBase.GetCurrentMethod().Name)); } }

        /// <summary>
        /// Skipping Count - 1 elements leaves exactly the final element for First.
        /// </summary>
        public BookingImportLocality LastLocality
        {
            get
            {
                if (LocalityList.Count == 0) return null;
                return LocalityList.Skip( Math.Max(0, LocalityList.Count() - 1)).First();
            }
        }
        /// <summary>
        /// Keeps overwriting retLoc, so it ends holding the last active locality, or null when none
        /// is active.
        /// </summary>
        public BookingImportLocality LastActiveLocality
        {
            get
            {
                BookingImportLocality retLoc = null;
                foreach (BookingImportLocality item in LocalityList)
                {
                    if (item.IsActive)
                    {
                        retLoc = item;
                    }
                }
                return retLoc;
            }
        }
        /// <summary>
        /// The DropOff* properties use LastLocality whether or not it is active. When the list is
        /// empty they return null, unlike the numbered properties, which return an empty string.
        /// </summary>
        public string DropOffLocalityDescription
        {
            get
            {
                return LastLocality?.Description;
            }
        }
        public string DropOffLocalityCode
        {
            get
            {
                return LastLocality?.Code;
            }
            // Does nothing when the list is empty.
            set
            {
                if (LastLocality != null) LastLocality.Code = value;
            }
        }
        public string DropOffLocalityTimeFromDisplay
        {
            get
            {
                return LastLocality?.TimeFromDisplay;
            }
        }
        public string DropOffLocalityAddress
        {
            get
            {
                return LastLocality?.AddressData?.AddressToString;
            }
        }
        public string DropOffLocalityNotes
        {
            get
            {
                return LastLocality?.Notes;
            }
        }

        /// <summary>
        /// Trace for "set_LocalityCode03": Substring(4) gives "LocalityCode03", the last two
        /// characters "03" parse to 3, and idx becomes 2. An index below 0 (suffix "00") or at or
        /// past Count returns null, which callers turn into an empty result or a no-op.
        /// </summary>
        private BookingImportLocality GetLocalityFromCurrentMethodName(string name)
        {
            string substrName = name.Substring(4);
            if (substrName.Length < 2) return null;
            string substrIdx = substrName.Substring(substrName.Length - 2);
            int idx = int.Parse(substrIdx) - 1;
            if (idx < 0 || idx >= LocalityList.Count()) return null;
            return LocalityList[idx];
        }
        /// <summary>
        /// Both a missing locality and a null field become an empty string, so bound views never
        /// see null here.
        /// </summary>
        private string GetLocalityDescriptionFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null || retLoc.Description == null)
                return string.Empty;
            return retLoc.Description;
        }
        private string GetLocalityCodeFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null || retLoc.Code == null)
                return string.Empty;
            return retLoc.Code;
        }
        /// <summary>
        /// Writes only when the position exists; an out-of-range position silently drops the value.
        /// </summary>
        private void SetLocalityCodeFromCurrentMethodName(string propertyName, string code)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null) return;
            retLoc.Code = code;
        }
        /// <summary>
        /// Passes the locality's TimeFromDisplay through unchanged, so only a missing locality is
        /// mapped to empty.
        /// </summary>
        private string GetLocalityTimeFromDisplayFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null) return string.Empty;
            return retLoc.TimeFromDisplay;
        }
        private string GetLocalityAddressFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            // Each link of the chain is checked, so a locality without AddressData yields an empty
            // string instead of throwing.
            if (retLoc == null || retLoc.AddressData == null || retLoc.AddressData.AddressToString == null)
                return string.Empty;
            return retLoc.AddressData.AddressToString;
        }
        private string GetLocalityNotesFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null || retLoc.Notes == null)
                return string.Empty;
            return retLoc.Notes;
        }
        /// <summary>
        /// Like the time helper, this maps only a missing locality to empty and otherwise returns
        /// whatever the locality provides.
        /// </summary>
        private string GetLocalityPaxNamesDisplayFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null) return string.Empty;
            return retLoc.PaxNamesDisplay;
        }
        private string GetLocalityPaxNamesFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality retLoc = GetLocalityFromCurrentMethodName(propertyName);
            if (retLoc == null) return string.Empty;
            return retLoc.PaxNames;
        }
        #endregion
        /// <summary>
        /// Puts a newline between messages only when one already exists. Appending "A" and then "B"
        /// gives "A", newline, "B", with no leading newline.
        /// </summary>
        public void AppendErrorMessage(string message)
        {
            if (!string.IsNullOrEmpty(ErrorMessage))
            {
                ErrorMessage += Environment.NewLine;
            }
            ErrorMessage += message;
        }
        /// <summary>
        /// These flags default to true, so a fresh instance requires every one of these fields
        /// until a caller clears the flag.
        /// </summary>
        public bool MandatoryFlagFlightNo = true;
        public bool MandatoryFlagPickupDate = true;
        public bool MandatoryFlagPickupTime = true;
        public bool MandatoryFlagNoOfPax = true;
        public bool MandatoryFlagPickup = true;
        public bool MandatoryFlagPickupLocalityCode = true;
        public bool MandatoryFlagDropOff = true;
        public bool MandatoryFlagDropOffLocalityCode = true;
        public bool MandatoryFlagPaxNameOneLocality = true;
        public bool MandatoryFlagDropOffPaxName = true;
        public bool MandatoryJobNumber = true;
        public bool MandatoryFlagAccountNumber = true;

        public bool MandatoryVehicleType = true;
        /// <summary>
        /// Unlike the pickup code check, this covers every active locality, including the last.
        /// </summary>
        public bool MandatoryFlagLocalityCode = true;

        public bool AllowEditFlagPickupLocalityCode = true;
        public bool AllowEditFlagDropOffLocalityCode = true;

        /// <summary>
        /// Rebuilds ErrorMessage from scratch against the current Mandatory flags. The messages
        /// appear in the fixed order of the checks below.
        /// </summary>
        public void BuildErrorMessage(bool setImportFlag)
        {
            // The reset keeps repeated calls from piling up earlier messages.
            ErrorMessage = string.Empty;
            if (MandatoryFlagPort)
            {
                if (string.IsNullOrEmpty(BookingPort?.Code))
                {
                    AppendErrorMessage(string.Format("Port: missing value"));
                }
            }
            if (MandatoryFlagFlightNo)
            {
                if (string.IsNullOrEmpty(FlightNo))
                {
                    AppendErrorMessage(string.Format("FlightNo: missing value"));
                }
            }
            if (MandatoryFlagPickupDate)
            {
                if (!PickupDate.HasValue)
                {
                    AppendErrorMessage(string.Format("PickupDate: illegal value"));
                }
            }
            if (MandatoryFlagPickupTime)
            {
                // The time comes from the first active locality, matching PickupTimeDisplay.
                if (FirstActiveLocality == null || !FirstActiveLocality.TimeFrom.HasValue)
                {
                    AppendErrorMessage(string.Format("PickupTime: illegal value"));
                }
            }
            if (MandatoryFlagNoOfPax)
            {
                // Null and zero fail; a negative count passes this check.
                if (!NoOfPax.HasValue || NoOfPax == 0)
                {
                    AppendErrorMessage(string.Format("# of Pax: no passengers"));
                }
            }
            if (MandatoryFlagPickup)
            {
                // Pickup checks examine every active locality except the last active one. With
                // active A, B and C, only A and B are tested, and C is left to the drop-off
                // checks. No active locality at all is itself an error.
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                if (localityList.Count < 1 || localityList.Take(localityList.Count - 1).Where(x => string.IsNullOrEmpty(x.Description)).Count() > 0)
                {
                    AppendErrorMessage(string.Format("Pickup: missing value"));
                }
            }
            if (MandatoryFlagPickupLocalityCode)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                if (localityList.Count < 1 || localityList.Take(localityList.Count - 1).Where(x => string.IsNullOrEmpty(x.Code)).Count() > 0)
                {
                    AppendErrorMessage(string.Format("PickupLocalityCode: missing value"));
                }
            }
            if (MandatoryFlagPickupLocalityCodeOrAddress)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                if (localityList.Count < 1 || localityList.Take(localityList.Count - 1).Where(x => string.IsNullOrEmpty(x.Code) && string.IsNullOrEmpty(x.AddressData?.AddressToString)).Count() > 0)
                {
                    AppendErrorMessage(string.Format("PickupLocalityCode or Address: missing value"));
                }
            }
            if (MandatoryFlagPickupFacility)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                // A missing Facility on any non-final active locality fails this check.
                if (localityList.Count < 1 || localityList.Take(localityList.Count - 1).Where(x => x.Facility == null).Count() > 0)
                {
                    AppendErrorMessage(string.Format("PickupLocality: missing value"));
                }
            }
            if (MandatoryFlagDropOff)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                // Drop-off needs at least two active localities. Because || short-circuits,
                // LastActiveLocality is read only when it is known to be non-null.
                if (localityList.Count < 2 || string.IsNullOrEmpty(LastActiveLocality.Description))
                {
                    AppendErrorMessage(string.Format("DropOff: missing value"));
                }
            }
            if (MandatoryFlagDropOffLocalityCode)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                if (localityList.Count < 2 || string.IsNullOrEmpty(LastActiveLocality.Code))
                {
                    AppendErrorMessage(string.Format("DropOffLocalityCode: missing value"));
                }
            }
            if (MandatoryFlagDropOffFacility)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                if (localityList.Count < 2 || LastActiveLocality.Facility == null)
                {
                    AppendErrorMessage(string.Format("DropOffLocality: missing value"));
                }
            }
            if (MandatoryFlagDropOffLocalityCodeOrAddress)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                // && binds tighter than ||, so this fails when there are fewer than two active
                // localities, or when both code and address are empty on the last one.
                if (localityList.Count < 2 || string.IsNullOrEmpty(LastActiveLocality.Code) && string.IsNullOrEmpty(LastActiveLocality.AddressData?.AddressToString))
                {
                    AppendErrorMessage(string.Format("DropOffLocalityCode or Address: missing value"));
                }
            }
            if (MandatoryFlagLocalityCode)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                if (localityList.Count < 1 || localityList.Exists(x => string.IsNullOrEmpty(x.Code)))
                {
                    AppendErrorMessage(string.Format("LocalityCode(s): missing value"));
                }
            }
            if (MandatoryFlagPaxNameOneLocality || MandatoryFlagPaxNameAllLocatitiesExceptLast)
            {
                List<BookingImportLocality> localityList = LocalityList.Where(x => x.IsActive).ToList();
                // Dropping the last active locality removes the drop-off from the name checks. On
                // an empty list, Take(-1) just yields an empty list.
                if (!MandatoryFlagDropOffPaxName)
                {
                    localityList = localityList.Take(localityList.Count - 1).ToList();
                }
                // The first rule fails if any checked locality has no names; the second fails if
                // none has any. An empty checked set therefore fails the second rule.
                if (
                    (MandatoryFlagPaxNameAllLocatitiesExceptLast && localityList.Exists(x => x.PaxNameList.Count == 0))
                    ||
                    (MandatoryFlagPaxNameOneLocality && !localityList.Exists(x => x.PaxNameList.Count > 0))
                    )
                {
                    AppendErrorMessage(string.Format("Names: missing passenger names"));
                }
            }
            if (MandatoryJobNumber)
            {
                if (string.IsNullOrEmpty(JobNumber))
                {
                    AppendErrorMessage(string.Format("JobNumber: missing value"));
                }
            }
            if (MandatoryFlagAccountNumber)
            {
                if (string.IsNullOrEmpty(AccountNumber))
                {
                    AppendErrorMessage(string.Format("AccountNumber: missing value"));
                }
            }
            if (MandatoryVehicleType)
            {
                if (string.IsNullOrEmpty(VehicleType))
                {
                    AppendErrorMessage(string.Format("VehicleType: missing value"));
                }
            }
            // With setImportFlag true, ToImportFlag becomes true on a clean result and false on
            // errors. With it false, errors still clear ToImportFlag, but a clean result leaves
            // the flag unchanged.
            if (setImportFlag || ErrorFlag)
            {
                ToImportFlag = !ErrorFlag;
            }
        }
        /// <summary>
        /// Returns null without adding once MaxLocalities is reached. Otherwise it appends and
        /// returns the new entry, through LastLocality. The name is lower-cased, so localityName
        /// must not be null.
        /// </summary>
        public BookingImportLocality AddNextLocality(string localityName, bool? isPickup, bool isActive)
        {
            if (LocalityList.Count() >= MaxLocalities) return null;
            LocalityList.Add(new BookingImportLocality()
            {
                LocalityName = localityName.ToLower(),
                IsPickup = isPickup,
                IsActive = isActive,
            });
            return LastLocality;
        }
        /// <summary>
        /// Each active locality's DbString is wrapped in tildes. Two active localities give
        /// "~a~b~", and none gives "~".
        /// </summary>
        public string LocalityInfoDelimited
        {
            get
            {
                string retStr = "~";
                foreach (BookingImportLocality item in LocalityList)
                {
                    if (item.IsActive)
                    {
                        retStr += item.DbString + "~";
                    }
                }
                return retStr;
            }
        }
        /// <summary>
        /// Same layout as LocalityInfoDelimited, built from DbStringGSR.
        /// </summary>
        public string LocalityInfoDelimitedGSR
        {
            get
            {
                string retStr = "~";
                foreach (BookingImportLocality item in LocalityList)
                {
                    if (item.IsActive)
                    {
                        retStr += item.DbStringGSR + "~";
                    }
                }
                return retStr;
            }
        }
        /// <summary>
        /// Skips active localities whose passenger string is null or empty, so they leave no empty
        /// slot.
        /// </summary>
        public string PassengerNameDelimited
        {
            get
            {
                string retStr = "~";
                foreach (BookingImportLocality item in LocalityList)
                {
                    if (item.IsActive && !string.IsNullOrEmpty(item.PassengerNameDelimited))
                    {
                        retStr += item.PassengerNameDelimited + "~";
                    }
                }
                // Runs of tildes collapse to one, and then spaces are encoded as carets. Existing
                // carets become dots first, so they cannot be confused with encoded spaces. "~Ann
                // Lee~" becomes "~Ann^Lee~".
                retStr = System.Text.RegularExpressions.Regex.Replace(retStr, "~+", "~").Replace("^", ".").Replace(" ", "^");
                return retStr;
            }
        }
        public string PassengerInfoDelimited
        {
            get
            {
                string retStr = "~";
                foreach (BookingImportLocality item in LocalityList)
                {
                    if (item.IsActive && !string.IsNullOrEmpty(item.PassengerInfoDelimited))
                    {
                        retStr += item.PassengerInfoDelimited + "~";
                    }
                }
                // Only collapses repeated tildes; no caret or space encoding here, unlike
                // PassengerNameDelimited.
                retStr = System.Text.RegularExpressions.Regex.Replace(retStr, "~+", "~");
                return retStr;
            }
        }
        public object Tag { get; set; }
        #region Importing
        public long? ImportId { get; set; }
        public string ImportBookingNumber { get; set; }
        public bool ImportUpdateFlag { get; set; }
        public string ImportMessage { get; set; }
        public int LineNo { get; set; }
        /// <summary>
        /// Pads to at least four digits: 7 becomes "0007", while 12345 stays "12345".
        /// </summary>
        public string LineNoDisplay
        {
            get
            {
                return (string.Format("{0:0000}", LineNo));
            }
        }
        #endregion
        /// <summary>
        /// Counts localities other than the first and last, active or not. 4 localities give 2, and
        /// fewer than 3 give 0. This matches Legs.Count whenever Legs is non-null.
        /// </summary>
        public int NoOfLegs
        {
            get => Math.Max(0, LocalityList.Count - 2);
        }
    }
}
