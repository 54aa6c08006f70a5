/*
 * Holds one imported booking locality, meaning a time, a pickup flag, flight numbers, passenger
 * names with per-name phone and email, and a facility or address, and flattens it into delimited
 * strings. The Facility and AddressData setters write their text into Description and Code, and
 * DbString later reads Code back. Output fields go through CleanDbString or explicit replacements,
 * so the ~, ^ and ; separators never appear inside a field. Members without ProtoMember, such as
 * LocalityName and the display properties, are not part of the protobuf-net contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingImportLocality : BaseClass
    {
        [ProtoMember(1)] public DateTime? TimeFrom { get; set; }

        [ProtoMember(2)]
        public List<string> PaxNameList
        {
            get => _PaxNameList;
            set => _PaxNameList = value;
        }

        [ProtoMember(3)]
        public List<string> FlightNoList
        {
            get => _FlightNoList;
            set => _FlightNoList = value;
        }

        [ProtoMember(4)] public bool? IsPickup { get; set; }

        [ProtoMember(5)] public string Iata { get; set; }

        [ProtoMember(6)] public string Notes { get; set; }
        public bool m_IsDummy;

        private Facility m_Facility;

        [ProtoMember(7)]
        public Facility Facility
        {
            get => m_Facility;

            // Copies only a non-empty Description or Code from the facility, so a facility with a
            // blank Code keeps the previous Code. A null facility clears nothing.
            set
            {
                m_Facility = value;

                if (m_Facility != null)
                {
                    if (!string.IsNullOrEmpty(m_Facility?.Description))
                        Description = m_Facility?.Description;

                    if (!string.IsNullOrEmpty(m_Facility?.Code))
                        Code = m_Facility?.Code;
                }
            }
        }

        private AddressData m_AddressData;

        [ProtoMember(8)]
        public AddressData AddressData
        {
            get => m_AddressData;

            // A suburb or postcode overwrites Description and clears Code. For example, Suburb
            // "Mascot" with PostCode "2020" gives "Mascot 2020", and a null Suburb with "2020"
            // gives "2020" after Trim. Whichever of Facility and AddressData is assigned last
            // decides Description.
            set
            {
                m_AddressData = value;

                if (m_AddressData != null)
                    if (!string.IsNullOrEmpty(m_AddressData?.Suburb) || !string.IsNullOrEmpty(m_AddressData?.PostCode))
                    {
                        Description = (m_AddressData?.Suburb + " " + m_AddressData?.PostCode).Trim();
                        Code = null;
                    }
            }
        }

        [ProtoMember(9)]
        public Dictionary<string, string> PassengerPhone
        {
            // Created on first read, so callers never get null even after null was assigned. Keys
            // are the exact passenger name strings that BuildPaxInfoString looks up.
            get
            {
                if (m_PassengerPhone == null)
                    m_PassengerPhone = new Dictionary<string, string>();

                return m_PassengerPhone;
            }
            set
            {
                m_PassengerPhone = value;
            }
        }
        private Dictionary<string, string> m_PassengerPhone;

        [ProtoMember(10)]
        public Dictionary<string, string> PassengerEmail
        {
            get
            {
                if (m_PassengerEmail == null)
                    m_PassengerEmail = new Dictionary<string, string>();

                return m_PassengerEmail;
            }
            set
            {
                m_PassengerEmail = value;
            }
        }
        private Dictionary<string, string> m_PassengerEmail;

        #region local info

        public string LocalityName { get; set; }

        /// <summary>
        /// Uses the current culture's short time format, unlike the fixed HH:mm used in DbString.
        /// </summary>
        public string TimeFromDisplay
        {
            get
            {
                if (!TimeFrom.HasValue)
                    return string.Empty;

                return TimeFrom.Value.ToShortTimeString();
            }
        }

        public string TimeFromString { get; set; }

        public readonly string DISPLAYDELIMITER = "; ";

        public string PaxNamesDisplay => BuildPaxNameDisplay();
        public string PaxNames => BuildPaxNameString();

        /// <summary>
        /// Wraps each name in tildes and turns any tilde inside a name into a dot. For example,
        /// ["Smith John", "Lee~Ann"] gives "~Smith John~Lee.Ann~", and an empty list gives an empty
        /// string.
        /// </summary>
        private string BuildPaxNameString()
        {
            if (PaxNameList.Count == 0)
                return string.Empty;

            string str = "~";

            foreach (string s in PaxNameList)
            {
                str += string.Format("{0}~", s.Replace("~", "."));
            }

            return str;
        }

        /// <summary>
        /// Writes one ^-separated record per name after a leading ~. The last space-separated word
        /// becomes the first name and the rest becomes the last name. So "Smith John" with phone
        /// "0400" and no email gives "~^Smith^John^0400^^~". A missing dictionary entry comes back
        /// null and becomes an empty field.
        /// </summary>
        private string BuildPaxInfoString()
        {
            if (PaxNameList.Count == 0)
                return string.Empty;

            string str = "~";

            foreach (string s in PaxNameList)
            {
                string[] spl = s.Split(' ');
                string firstName = (spl.LastOrDefault() ?? string.Empty).Replace("~", " ").Replace("^", " ");
                string lastName = string.Join(" ", spl.Take(spl.Length - 1)).Replace("~", " ").Replace("^", " ");
                string phone = string.Empty;
                PassengerPhone.TryGetValue(s, out phone);
                string email = string.Empty;
                PassengerEmail.TryGetValue(s, out email);

                str += "^" + lastName + "^" + firstName + "^" + (phone ?? string.Empty).Replace("~", " ").Replace("^", " ") + "^" + (email ?? string.Empty).Replace("~", " ").Replace("^", " ") + "^~";
            }

            return str;
        }
        
        /// <summary>
        /// The delimiter is added only once the result is non-empty. Leading names that trim to
        /// nothing are therefore dropped, while later blank names still add a "; ".
        /// </summary>
        private string BuildPaxNameDisplay()
        {
            if (PaxNameList.Count == 0)
                return string.Empty;

            string result = string.Empty;

            foreach (string s in PaxNameList)
            {
                if (!string.IsNullOrEmpty(result))
                    result += DISPLAYDELIMITER;

                result += string.Format("{0}", CleanDbString(s.Trim()));
            }

            return result.Trim();
        }

        public string FlightNoDisplay => BuildFlightNoDisplay();

        /// <summary>
        /// Reads the first flight number, or null. Setting a non-null value replaces the whole list
        /// with that one value, and setting null changes nothing.
        /// </summary>
        public string FlightNo
        {
            get => FlightNoList.FirstOrDefault();
            set
            {
                if (value == null) return;
                FlightNoList.Clear();
                FlightNoList.Add(value);
            }
        }

        private List<string> _PaxNameList = new List<string>();
        private List<string> _FlightNoList = new List<string>();

        private string BuildFlightNoDisplay()
        {
            if (FlightNoList.Count == 0)
                return string.Empty;

            string result = string.Empty;

            foreach (string s in FlightNoList)
            {
                if (!string.IsNullOrEmpty(result))
                    result += DISPLAYDELIMITER;

                result += string.Format("{0}", CleanDbString(s.Trim()));
            }

            return result.Trim();
        }
        #endregion

        /// <summary>
        /// Gives one record per flight number, or one record with an empty flight field when the
        /// list is empty. Inactive objects give an empty string. IsPickup maps true to 1, false to
        /// 2 and null to empty. For example, Code "SYD", flights QF1 and QF2, pickup at 14:05 and
        /// passenger "Smith John" give "^SYD^QF1^1^14:05^Smith John^^SYD^QF2^1^14:05^Smith John^".
        /// </summary>
        public string DbString
        {
            get
            {
                if (!IsActive)
                    return string.Empty;

                string result = string.Empty;

                if (FlightNoList.Count > 0)
                {
                    foreach (string s in FlightNoList)
                    {
                        result += string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}",
                            "^",
                            CleanDbString(Code),
                            CleanDbString(s),
                            IsPickup.HasValue ? (IsPickup.Value ? 1 : 2).ToString() : "",
                            TimeFrom.HasValue ? TimeFrom.Value.ToString("HH:mm") : "",
                            PaxNamesDisplay);
                    }
                }
                else
                {
                    result += string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}",
                        "^",
                        CleanDbString(Code),
                        string.Empty,
                        IsPickup.HasValue ? (IsPickup.Value ? 1 : 2).ToString() : "",
                        TimeFrom.HasValue ? TimeFrom.Value.ToString("HH:mm") : "",
                        PaxNamesDisplay);
                }


                return result;
            }
        }

        /// <summary>
        /// Builds a single seven-field record. The address line and description prefer AddressData
        /// over Facility, but the suburb reference prefers Facility. The ?? fallbacks act only on
        /// null, so an empty AddressData value still hides the Facility value. Only the first
        /// flight number is used.
        /// </summary>
        public string DbStringGSR
        {
            get
            {
                if (!IsActive)
                    return string.Empty;

                string result = string.Empty;

                result = string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}",
                   "^",
                   Facility?.Id?.ToString() ?? string.Empty,
                   CleanDbString(AddressData?.AddressLine ?? Facility?.AddressLine ?? string.Empty),
                   CleanDbString(AddressData?.AddressDescription ?? Facility?.Description ?? string.Empty),
                   Facility?.RefSuburb?.ToString() ?? AddressData?.RefSuburb?.ToString() ?? string.Empty,
                   CleanDbString(FlightNo ?? string.Empty),
                   CleanDbString(Notes ?? string.Empty),
                   CleanDbString(PaxNamesDisplay ?? string.Empty)
                   );

                return result;
            }
        }

        /// <summary>
        /// Null becomes empty, and ~, ^ and ; become spaces because they separate fields and names
        /// in the strings built above.
        /// </summary>
        private string CleanDbString(object obj)
        {
            return (obj?.ToString() ?? string.Empty).Replace("~", " ").Replace("^", " ").Replace(";", " ");
        }

        public string PassengerNameDelimited => BuildPaxNameString();
        public string PassengerInfoDelimited => BuildPaxInfoString();
    }
}
