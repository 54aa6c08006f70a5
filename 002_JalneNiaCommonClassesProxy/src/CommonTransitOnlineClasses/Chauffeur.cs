/*
 * Holds a chauffeur record with contact, licence, compliance and address data, serialized under
 * protobuf member numbers. Lookups for contractor, region, suburb, status and sensitivity level
 * are stored both as Ref ids and as object properties, and each setter writes the object's id into
 * its Ref field. The Contractor property also drives RefPort and can build a stub contractor from
 * the stored ids on first read. Merge copies a fresher copy onto this instance in a set order:
 * objects first, then Ref ids, so the source's ids win. Name builds a display label from the code
 * and the person's names.
 */
using SLib;
using SLib.WCF;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class Chauffeur : BaseClass, IIsSelected, IAddressData
    {
        [ProtoBuf.ProtoMember(1)]
        public long? RefContractor { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefSuburb { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long? RefChauffeurStatus { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string FirstName { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string LastName { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public string LicenseNo { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public DateTime? LicenseExpiryDate { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public DateTime? StartDate { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public DateTime? EndDate { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public string Comments { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public string DriverTraining { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public string PhoneNo { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string MobileNo { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public string Email { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public DateTime? DOB { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public string NextOfKin { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public decimal? CommissionRate { get; set; }
        /// <summary>
        /// Backing fields for the lookup objects. They have no ProtoMember numbers, so after
        /// deserialization they are null until set or, for the contractor, built on first read.
        /// </summary>
        private Contractor m_Contractor;
        private Region m_Region;
        private Suburb m_Suburb;
        private ChauffeurStatus m_ChauffeurStatus;

        [ProtoBuf.ProtoMember(19)]
        public string Password { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public string AddressLine { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public double? Longitude { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public double? Latitude { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public string AddressDescription { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public DateTime ChauffeurStatusDate { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public long? RefRegion { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public long? RefRegionCurrent { get; set; }
        [ProtoBuf.ProtoMember(27)]
        public long? RefPort { get; set; }
        [ProtoBuf.ProtoMember(28)]
        public string DriverAuthorisationNo { get; set; }
        [ProtoBuf.ProtoMember(29)]
        public DateTime? DriverAuthorisationExpiryDate { get; set; }
        [ProtoBuf.ProtoMember(30)]
        public string nextOfKinPhone { get; set; }
        [ProtoBuf.ProtoMember(31)]
        public string ContractorDescription { get; set; }
        [ProtoBuf.ProtoMember(32)]
        public string PortDescription { get; set; }
        [ProtoBuf.ProtoMember(33)]
        public long? RefSensitivityLevel { get; set; }
        [ProtoBuf.ProtoMember(34)]
        public decimal Ratings { get; set; }
        [ProtoBuf.ProtoMember(35)]
        public bool IsPriorityOverride { get; set; }

        [ProtoBuf.ProtoMember(36)]
        public string BrandDescription  { get; set; }
        [ProtoBuf.ProtoMember(37)]
        public long? RefUser { get; set; }
        [ProtoBuf.ProtoMember(38)]
        public string ContractorCode { get; set; }
        [ProtoBuf.ProtoMember(39)]
        public DateTime? PoliceCheckDate { get; set; }
        [ProtoBuf.ProtoMember(40)]
        public DateTime? WWCDate { get; set; }
        [ProtoBuf.ProtoMember(41)]
        public DateTime? MedicalCertificateDate { get; set; }
        [ProtoBuf.ProtoMember(42)]
        public bool RedZoneAuthorised { get; set; }
        [ProtoBuf.ProtoMember(43)]
        public string ExternalIdBC { get; set; }
        [ProtoBuf.ProtoMember(44)]
        public string DeviceId { get; set; }
        [ProtoBuf.ProtoMember(45)]
        public bool IsOnBoardDocumentsCompleted { get; set; }
        [ProtoBuf.ProtoMember(46)]
        public bool IsEDocsSigned { get; set; }
        [ProtoBuf.ProtoMember(47)]
        public bool IsContractorEDocsSigned { get; set; }
        [ProtoBuf.ProtoMember(48)]
        public bool ContractorIsEDocsSigned { get; set; }
        [ProtoBuf.ProtoMember(49)]
        public bool BabySeatTraining { get; set; }

        #region "UI Properties"

        /// <summary>
        /// IsSelected and IsDefault have no ProtoMember numbers and are not serialized.
        /// </summary>
        public bool IsSelected { get; set; }

        public bool IsDefault { get; set; }

        #endregion"UI Properties"
        /// <summary>
        /// Throws InvalidCastException if the argument is not a Chauffeur. Reading
        /// updatedObject.Contractor can build and cache a stub on the source. Setting
        /// this.Contractor also replaces RefPort with the contractor's RefPort, and RefPort is not
        /// copied elsewhere here. If the source has neither a contractor nor a RefContractor, both
        /// RefPort and RefContractor become null. Fields not listed, such as RefRegionCurrent,
        /// AddressDescription and IsContractorEDocsSigned, keep this instance's values.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            Chauffeur updatedObject = (Chauffeur)actualObject;
            this.Contractor = updatedObject.Contractor;
            this.Suburb = updatedObject.Suburb;
            this.ChauffeurStatus = updatedObject.ChauffeurStatus;
            this.Region = updatedObject.Region;
            this.SensitivityLevel = updatedObject.SensitivityLevel;
            // Runs after the object setters above, so the source's raw Ref ids overwrite whatever
            // those setters derived, including a null id from a null source object.
            this.RefContractor = updatedObject.RefContractor;
            this.RefSuburb = updatedObject.RefSuburb;
            this.RefChauffeurStatus = updatedObject.RefChauffeurStatus;
            this.RefRegion = updatedObject.RefRegion;
            this.FirstName = updatedObject.FirstName;
            this.LastName = updatedObject.LastName;
            this.LicenseNo = updatedObject.LicenseNo;
            this.LicenseExpiryDate = updatedObject.LicenseExpiryDate;
            this.StartDate = updatedObject.StartDate;
            this.EndDate = updatedObject.EndDate;
            this.Comments = updatedObject.Comments;
            this.DriverTraining = updatedObject.DriverTraining;
            this.PhoneNo = updatedObject.PhoneNo;
            this.MobileNo = updatedObject.MobileNo;
            this.Email = updatedObject.Email;
            this.DOB = updatedObject.DOB;
            this.NextOfKin = updatedObject.NextOfKin;
            this.CommissionRate = updatedObject.CommissionRate;
            this.Password = updatedObject.Password;
            this.AddressLine = updatedObject.AddressLine;
            this.Longitude = updatedObject.Longitude;
            this.Latitude = updatedObject.Latitude;
            this.DriverAuthorisationNo = updatedObject.DriverAuthorisationNo;
            this.DriverAuthorisationExpiryDate = updatedObject.DriverAuthorisationExpiryDate;
            this.PortDescription = updatedObject.PortDescription;
            this.RefSensitivityLevel = updatedObject.RefSensitivityLevel;
            this.Ratings = updatedObject.Ratings;
            this.IsPriorityOverride = updatedObject.IsPriorityOverride;
            this.RefUser = updatedObject.RefUser;
            this.ContractorCode = updatedObject.ContractorCode;
            this.DeviceId = updatedObject.DeviceId;
            this.IsOnBoardDocumentsCompleted = updatedObject.IsOnBoardDocumentsCompleted;
            this.IsEDocsSigned = updatedObject.IsEDocsSigned;
            this.BabySeatTraining = updatedObject.BabySeatTraining;
            this.PoliceCheckDate = updatedObject.PoliceCheckDate;
            this.WWCDate = updatedObject.WWCDate;
            this.MedicalCertificateDate = updatedObject.MedicalCertificateDate;
            this.RedZoneAuthorised = updatedObject.RedZoneAuthorised;
            this.ExternalIdBC = updatedObject.ExternalIdBC;
            base.Merge(actualObject);
        }

        /// <summary>
        /// The label is Code, followed by " - " and the names when they are not blank after
        /// trimming. For example, Code "C1", FirstName "Ann" and a null LastName give "C1 - Ann ",
        /// keeping the trailing space. With both names null, only Code is returned.
        /// </summary>
        public string Name
        {
            get
            {
                string RetVal = this.Code;
                string Name = this.FirstName + " " + this.LastName;
                if (!string.IsNullOrEmpty(Name.Trim()))
                    RetVal += " - " + Name;
                return RetVal;
            }
        }



        public Contractor Contractor
        {
            get
            {
                // Lazily builds a stub Contractor carrying only the Id, RefPort and e-docs flag,
                // and caches it. Later changes to RefContractor or RefPort do not refresh an
                // already built stub. With no RefContractor the result is null.
                if (m_Contractor == null)
                {
                    if (this.RefContractor != null)
                        m_Contractor = new Contractor() { Id = this.RefContractor, RefPort = this.RefPort, IsEDocsSigned = this.IsContractorEDocsSigned };
                }
                return m_Contractor;
            }
            set
            {
                // Setting a contractor takes over the chauffeur's RefPort from it. Setting null
                // clears both RefPort and RefContractor.
                m_Contractor = value;
                if (m_Contractor != null)
                {
                    this.RefContractor = m_Contractor.Id;
                    this.RefPort = m_Contractor.RefPort;
                }
                else
                {
                    this.RefPort = this.RefContractor = null;
                }
            }
        }



        public Region Region
        {
            get { return m_Region; }
            set
            {
                // Region, Suburb, ChauffeurStatus and SensitivityLevel all follow one rule: the
                // Ref id takes the object's Id, or null when the object or its Id is null.
                m_Region = value;
                RefRegion = m_Region?.Id;
            }
        }

        public Suburb Suburb
        {
            get { return m_Suburb; }
            set
            {
                m_Suburb = value;
                RefSuburb = m_Suburb?.Id;
            }
        }

        public ChauffeurStatus ChauffeurStatus
        {
            get { return m_ChauffeurStatus; }
            set
            {
                m_ChauffeurStatus = value;
                this.RefChauffeurStatus = m_ChauffeurStatus?.Id;
            }
        }

        private SensitivityLevel m_SensitivityLevel;
        public SensitivityLevel SensitivityLevel
        {
            get { return m_SensitivityLevel; }
            set
            {
                m_SensitivityLevel = value;
                this.RefSensitivityLevel = m_SensitivityLevel?.Id;
            }
        }
    }
}
