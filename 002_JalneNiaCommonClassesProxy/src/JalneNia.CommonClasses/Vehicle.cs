/*
 * Models a fleet vehicle. Protobuf-net fields 1 to 41 carry its ids, descriptive data, GPS
 * position and expiry dates, while runtime properties hold the related objects, the booking and
 * chauffeur lists, and values derived for display. The object setters keep the matching Ref ids in
 * step, so only ids are serialized. RecalculateProperties has to be called, with an optional
 * reference time, before CompletedBookingCount, VacantTime and VacantTimeAsString reflect current
 * data. Merge copies an updated vehicle's state into this instance, ReleaseResources drops its
 * object references, and Clone returns a shallow copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using SLib;
using JalneNia.CommonClasses;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Only members tagged ProtoMember are serialized. Everything under Runtime Properties,
    /// including IsSelected, Rank and the object references, is lost on a round trip.
    /// </summary>
    [ProtoContract]
    public class Vehicle : BaseClass, IIsSelected
    {
        // ---------------------------------------------------------------
        //
        // Serialized data
        //
        // ---------------------------------------------------------------
        [ProtoMember(1)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(2)]
        public long? RefContractor { get; set; }

        [ProtoMember(3)]
        public long? RefRegion { get; set; }

        [ProtoMember(4)]
        public long? RefRegionCurrent { get; set; }

        [ProtoMember(5)]
        public long? RefChauffeurCurrent { get; set; }

        [ProtoMember(6)]
        public long? RefChauffeurDefault { get; set; }

        [ProtoMember(7)]
        public long? RefBookingCurrent { get; set; }

        /// <summary>
        /// Chauffeur ids held as one string, kept separately from ChauffeurList. Neither updates
        /// the other.
        /// </summary>
        [ProtoMember(8)]
        public string ChauffeurDelimitedIDs { get; set; }

        [ProtoMember(9)]
        public string Colour { get; set; }

        [ProtoMember(10)]
        public string Make { get; set; }

        [ProtoMember(11)]
        public string Rego { get; set; }

        [ProtoMember(12)]
        public string InsurancePolicyNo { get; set; }

        [ProtoMember(13)]
        public string InsuranceDetails { get; set; }

        [ProtoMember(14)]
        public DateTime? RegoExpiryDate { get; set; }

        [ProtoMember(15)]
        public string RWC { get; set; }

        [ProtoMember(16)]
        public double? Longitude { get; set; }

        [ProtoMember(17)]
        public double? Latitude { get; set; }

        [ProtoMember(18)]
        public DateTime? GPSDateTime { get; set; }

        [ProtoMember(19)]
        public DateTime? VacantFrom { get; set; }

        [ProtoMember(20)]
        public long? RefPort { get; set; }

        [ProtoMember(21)]
        public string FontColour { get; set; }

        [ProtoMember(22)]
        public DateTime? InsuranceExpiryDate { get; set; }

        [ProtoMember(23)]
        public DateTime? RWCExpiryDate { get; set; }

        [ProtoMember(24)]
        public DateTime? LeaseStartDate { get; set; }

        [ProtoMember(25)]
        public DateTime? LeaseEndDate { get; set; }

        [ProtoMember(26)]
        public decimal? LeaseCost { get; set; }

        [ProtoMember(27)]
        public string Model { get; set; }

        [ProtoMember(28)]
        public int? Year { get; set; }

        [ProtoMember(29)]
        public string LastBookingSuburb { get; set; }

        [ProtoMember(30)]
        public string TrackerId { get; set; }

        [ProtoMember(31)]
        public string VSLNumber { get; set; }

        [ProtoMember(32)]
        public DateTime? VSLStartDate { get; set; }

        [ProtoMember(33)]
        public DateTime? VSLEndDate { get; set; }

        [ProtoMember(34)]
        public long? RefSensitivityLevel { get; set; }

        [ProtoMember(35)]
        public string ContractorDescription { get; set; }

        [ProtoMember(36)]
        public string BrandDescription { get; set; }

        [ProtoMember(37)]
        public string VehicleTypeDescription { get; set; }

        [ProtoMember(38)]
        public string ContractorCode { get; set; }

        [ProtoMember(39)]
        public bool AllowSendReviewSMS { get; set; }

        [ProtoMember(40)]
        public DateTime? PublicLiabilityExpiryDate { get; set; }

        [ProtoMember(41)]
        public bool ContractorIsEDocsSigned { get; set; }

        // ---------------------------------------------------------------
        //
        // Runtime Properties
        //
        // ---------------------------------------------------------------

        public Color Color
        {
            // Rebuilds the colour from its stored name: "Red" gives Color.Red, and a null or empty
            // Colour gives Color.Empty.
            get
            {
                if (!string.IsNullOrEmpty(Colour))
                    return Color.FromName(Colour);

                return Color.Empty;
            }

            // Stores the colour's Name, so named colours round-trip through Colour. Color.Empty is
            // stored as an empty string.
            set
            {
                Colour = (value == Color.Empty ? string.Empty : value.Name);
            }

        }

        /// <summary>
        /// Uses the same name-based round trip as Color, backed by FontColour.
        /// </summary>
        public Color FontColor
        {
            get
            {
                if (!string.IsNullOrEmpty(FontColour))
                    return Color.FromName(FontColour);

                return Color.Empty;
            }

            set
            {
                FontColour = (value == Color.Empty ? string.Empty : value.Name);
            }

        }

        /// <summary>
        /// Joins Code and Make with " - ". For example, Code "V12" and Make "Toyota" give "V12 -
        /// Toyota", and an empty Make gives "V12" alone.
        /// </summary>
        public string FullDescription
        {
            get
            {
                string strResult = string.Empty;
                strResult = Code;

                string delimiter = string.Empty;
                delimiter = (!string.IsNullOrEmpty(Code) && !string.IsNullOrEmpty(Make) ? " " : string.Empty);

                if (!string.IsNullOrEmpty(delimiter.Trim()))
                    strResult += " - " + delimiter;

                if (!string.IsNullOrEmpty(Make))
                {
                    if (!strResult.Contains("-"))
                        strResult += " - " + Make;
                    else
                        strResult += Make;
                }

                return strResult;

            }
        }
        /// <summary>
        /// Setting the object also sets RefRegion to its Id, or to null when it is cleared. The
        /// same holds for every object property below that has a Ref counterpart.
        /// </summary>
        public Region Region
        {
            get
            {
                return m_Region;
            }
            set
            {
                m_Region = value;
                RefRegion = m_Region?.Id;
            }
        }
        /// <summary>
        /// Writes RefRegionCurrent, which is separate from RefRegion, so Region and CurrentRegion
        /// are tracked independently.
        /// </summary>
        public Region CurrentRegion
        {
            get
            {
                return m_CurrentRegion;
            }
            set
            {
                m_CurrentRegion = value;
                RefRegionCurrent = m_CurrentRegion?.Id;
            }
        }
        public VehicleType VehicleType
        {
            get
            {
                return m_VehicleType;
            }
            set
            {
                m_VehicleType = value;
                RefVehicleType = m_VehicleType?.Id;
            }
        }

        public Contractor Contractor
        {
            get
            {
                return m_Contractor;
            }
            set
            {
                m_Contractor = value;
                RefContractor = m_Contractor?.Id;
            }
        }
        public Chauffeur ChauffeurCurrent
        {
            get
            {
                return m_ChauffeurCurrent;
            }
            set
            {
                m_ChauffeurCurrent = value;
                RefChauffeurCurrent = m_ChauffeurCurrent?.Id;
            }
        }
        public Chauffeur ChauffeurDefault
        {
            get
            {
                return m_ChauffeurDefault;
            }
            set
            {
                m_ChauffeurDefault = value;
                RefChauffeurDefault = m_ChauffeurDefault?.Id;
            }
        }
        /// <summary>
        /// Its Id goes into RefBookingCurrent, which is the value IsBusy tests.
        /// </summary>
        public Booking BookingCurrent
        {
            get
            {
                return m_BookingCurrent;
            }
            set
            {
                m_BookingCurrent = value;
                RefBookingCurrent = m_BookingCurrent?.Id;
            }
        }

        /// <summary>
        /// Unlike BookingList, it is not created lazily. It starts as an empty list, but assigning
        /// null or calling ReleaseResources leaves it null.
        /// </summary>
        public List<Chauffeur> ChauffeurList
        {
            get
            {
                return m_ChauffeurList;
            }
            set
            {
                m_ChauffeurList = value;
            }
        }

        public TDList<Booking> BookingList
        {
            get
            {
                // Created on first read, so the getter never returns null, even after
                // ReleaseResources or after assigning null.
                if (m_BookingList == null)
                    m_BookingList = new TDList<Booking>();

                return m_BookingList;
            }
            set
            {
                m_BookingList = value;
            }
        }

        /// <summary>
        /// Number of Bookings in the BookingList.
        /// </summary>
        public int BookingQTY
        {
            get
            {
                // Reading it creates an empty BookingList if none exists, which gives 0.
                return BookingList.Count;
            }
        }

        /// <summary>
        /// Number of completed bookings (job done or finished)
        /// </summary>
        public int CompletedBookingCount
        {
            // Keeps its last value, 0 at first, until RecalculateProperties recounts it.
            get;
            set;
        }

        /// <summary>
        /// Measures how long the vehicle has been vacant up to dateTimeCurrent, or up to
        /// DateTime.Now when that is null. With VacantFrom at 10:00 and a current time of 11:30,
        /// VacantTime becomes 1:30:00. A null VacantFrom clears VacantTime, and a current time
        /// earlier than VacantFrom yields a negative span.
        /// </summary>
        public void RecalculateVacantTime(DateTime? dateTimeCurrent)
        {
            if (VacantFrom != null)
            {
                DateTime dateNow = (dateTimeCurrent.HasValue ? dateTimeCurrent.GetValueOrDefault() : DateTime.Now);
                VacantTime = dateNow - VacantFrom.Value;
            }
            else
                VacantTime = null;
        }


        /// <summary>
        /// Recalculate calculated property of the fleet or vehicle
        /// </summary>
        public void RecalculateProperties(DateTime? dateTimeCurrent)
        {            
            // Counts bookings whose RefBookingStatus is 9 or higher as completed. For example,
            // bookings with statuses 2, 9 and 10 give a count of 2.
            CompletedBookingCount = BookingList.Where(booking => booking.RefBookingStatus >= 9).Count();
            // Vacant time is recomputed with the same reference time, so both results refer to one
            // instant.
            RecalculateVacantTime(dateTimeCurrent);

        }


        /// <summary>
        /// Depends only on RefBookingCurrent, not on the BookingCurrent object. An id set directly,
        /// or one restored by deserialization, therefore marks the vehicle busy.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return RefBookingCurrent.HasValue;
            }
        }

        /// <summary>
        /// Ranking in the job list, important for dsipatching system and vehicle list screen
        /// based on sort of Ranking property
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// text in the vehicle sub list group item
        /// of the corresponding group
        /// </summary>
        public string RankName { get; set; }

        /// <summary>
        /// Null until RecalculateVacantTime runs with a non-null VacantFrom. It is not serialized.
        /// </summary>
        public TimeSpan? VacantTime { get; set; }

        /// <summary>
        /// Formats VacantTime as days, hours and minutes, skipping zero days and zero hours but
        /// always showing minutes. For example, 1 day 2 h 5 min gives "1d 2h 5m", 45 min gives
        /// "45m", and exactly 2 h gives "2h 0m". Seconds are dropped, and a null VacantTime gives
        /// an empty string.
        /// </summary>
        public string VacantTimeAsString
        {
            get
            {
                StringBuilder strBuilder = new StringBuilder();
                if (VacantTime.HasValue)
                {

                    if (VacantTime.Value.Days > 0)
                        strBuilder.Append(string.Format("{0}d ", VacantTime.Value.Days));

                    if (VacantTime.Value.Hours > 0)
                        strBuilder.Append(string.Format("{0}h ", VacantTime.Value.Hours));

                    if (VacantTime.Value.Minutes >= 0)
                        strBuilder.Append(string.Format("{0}m", VacantTime.Value.Minutes));
                }


                return strBuilder.ToString();
            }
        }

        public SensitivityLevel SensitivityLevel
        {
            get
            {
                return m_SensitivityLevel;
            }

            set
            {
                m_SensitivityLevel = value;
                RefSensitivityLevel = m_SensitivityLevel?.Id;
            }

        }

        //dereference resources
        public void ReleaseResources()
        {            
            // Fields are cleared directly rather than through the setters, so the Ref ids keep
            // their values and the vehicle can still be identified after release.
            m_VehicleType = null;
		    m_Contractor = null;  
            m_ChauffeurDefault = null;
            m_ChauffeurCurrent = null;
            m_BookingCurrent = null;
		    m_SensitivityLevel = null;
            
            // Clear empties the list object itself, so any other holder of the same list, such as
            // a Clone, also sees it emptied.
            m_ChauffeurList.Clear();
            m_ChauffeurList = null;

            // BookingList may never have been created, hence the null-conditional call.
            m_BookingList?.Clear();
            m_BookingList = null;

        }

        #region "Fields"

        private List<Chauffeur> m_ChauffeurList = new List<Chauffeur>();
        private Region m_Region;
        private Region m_CurrentRegion;
        private VehicleType m_VehicleType;
        private Contractor m_Contractor;
        private Chauffeur m_ChauffeurCurrent;
        private Chauffeur m_ChauffeurDefault;
        private Booking m_BookingCurrent;

        private TDList<Booking> m_BookingList;

        private SensitivityLevel m_SensitivityLevel;

        #endregion

        #region "IIsSelected"

        /// <summary>
        /// Runtime selection flag for IIsSelected. It is not serialized.
        /// </summary>
        public bool IsSelected
        {
            get;
            set;
        }

        #endregion

        #region "ICloneable"

        /// <summary>
        /// Copies an updated vehicle onto this instance, so existing references to this object see
        /// the new data. actualObject must be a Vehicle, or the cast throws InvalidCastException.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            Vehicle actualItem = (Vehicle)actualObject;

            // Object properties are assigned first, which also sets their Ref ids. The Ref ids
            // copied afterwards then overwrite those, so actualItem's stored ids win even where
            // its object is null.
            VehicleType = actualItem.VehicleType;
            Contractor = actualItem.Contractor;
            ChauffeurDefault = actualItem.ChauffeurDefault;
            ChauffeurCurrent = actualItem.ChauffeurCurrent;
            BookingCurrent = actualItem.BookingCurrent;
            SensitivityLevel = actualItem.SensitivityLevel;

            RefVehicleType = actualItem.RefVehicleType;
            RefContractor = actualItem.RefContractor;

            Colour = actualItem.Colour;
            Make = actualItem.Make;
            Rego = actualItem.Rego;
            InsurancePolicyNo = actualItem.InsurancePolicyNo;
            InsuranceDetails = actualItem.InsuranceDetails;
            RegoExpiryDate = actualItem.RegoExpiryDate;
            RWC = actualItem.RWC;

            RefChauffeurCurrent = actualItem.RefChauffeurCurrent;
            RefBookingCurrent = actualItem.RefBookingCurrent;

            Longitude = actualItem.Longitude;
            Latitude = actualItem.Latitude;
            GPSDateTime = actualItem.GPSDateTime;

            InsuranceExpiryDate = actualItem.InsuranceExpiryDate;
            RWCExpiryDate = actualItem.RWCExpiryDate;
            LeaseStartDate = actualItem.LeaseStartDate;
            LeaseEndDate = actualItem.LeaseEndDate;
            LeaseCost = actualItem.LeaseCost;
            Model = actualItem.Model;
            Year = actualItem.Year;
            LastBookingSuburb = actualItem.LastBookingSuburb;
            TrackerId = actualItem.TrackerId;

            VSLNumber = actualItem.VSLNumber;
            VSLStartDate = actualItem.VSLStartDate;
            VSLEndDate = actualItem.VSLEndDate;
            RefSensitivityLevel = actualItem.RefSensitivityLevel;

            // Region follows the same order: the object is assigned first, then RefRegion
            // overrides its id.
            Region = actualItem.Region;
            RefRegion = actualItem.RefRegion;
            RefPort = actualItem.RefPort;
            VacantFrom = actualItem.VacantFrom;
            FontColour = actualItem.FontColour;
            ContractorDescription = actualItem.ContractorDescription;
            BrandDescription = actualItem.BrandDescription;
            VehicleTypeDescription = actualItem.VehicleTypeDescription;

            // Members not assigned here keep this instance's values. These include CurrentRegion,
            // RefRegionCurrent, ChauffeurDelimitedIDs, PublicLiabilityExpiryDate,
            // ContractorIsEDocsSigned and the booking and chauffeur lists.
            ContractorCode = actualItem.ContractorCode;
            AllowSendReviewSMS = actualItem.AllowSendReviewSMS;
            base.Merge(actualObject);
        }

        public override string ToString()
        {
            // For example, Id 5, Code "V12", Longitude 144.9 and Latitude -37.8 give "Vehicle [5]
            // V12 [Lon:144.9 Lat:-37.8]". A null coordinate prints as empty.
            return string.Format("Vehicle [{0}] {1} [Lon:{2} Lat:{3}]", Id, Code, Longitude, Latitude);
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the same related objects and the same ChauffeurList
            // and BookingList instances, so changes to those lists affect both vehicles.
            return MemberwiseClone();
        }

        #endregion
    }
}
