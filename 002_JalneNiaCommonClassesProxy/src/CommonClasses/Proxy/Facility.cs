/*
 * Holds one facility record as a protobuf-net contract and pairs each related object (Port,
 * Suburb, FacilityType) with a nullable id. Assigning the object writes its Id into the matching
 * Ref field, or null when the object or its Id is null. Only members tagged with ProtoMember are
 * serialized. The Ref ids therefore travel, while the object references and the contact, meeting
 * point and parking lists do not. Merge copies the tagged fields and objects from another Facility
 * and then calls the base Merge.
 */
using System.Collections.Generic;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class Facility : BaseClass, IAddressData
    {

        #region - Constructors -

        public Facility()
        {
        }
        #endregion

        [ProtoMember(1)]
        public long? RefPort { get; set; }

        [ProtoMember(2)]
        public long? RefFacilityType { get; set; }

        [ProtoMember(3)]
        public long? RefSuburb { get; set; }

        [ProtoMember(4)]
        public string PhoneNo { get; set; }

        [ProtoMember(5)]
        public string AddressDescription { get; set; }

        [ProtoMember(6)]
        public string AddressLine { get; set; }

        [ProtoMember(7)]
        public double? Longitude { get; set; }

        [ProtoMember(8)]
        public double? Latitude { get; set; }

        [ProtoMember(9)]
        public string Instruction { get; set; }

        [ProtoMember(10)]
        public bool IsUQFacility { get; set; }

        [ProtoMember(11)]
        public bool IsHotel { get; set; }

        [ProtoMember(12)]
        public string EmailId 
        {
            get;
            set;
        }

        /// <summary>
        /// actualObject must be a Facility, or the cast throws. The objects are assigned first, and
        /// each one sets its Ref id from its own Id. The Ref fields copied next then overwrite
        /// those ids, so a source whose Port has Id 5 but whose RefPort is 7 leaves this instance
        /// with RefPort 7. ContactList and the two lists are not copied.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            Facility thisObject = (Facility)actualObject;

            Port = thisObject.Port;
            Suburb = thisObject.Suburb;
            FacilityType = thisObject.FacilityType;
            RefPort = thisObject.RefPort;
            RefSuburb = thisObject.RefSuburb;
            PhoneNo = thisObject.PhoneNo;
            AddressDescription = thisObject.AddressDescription;
            AddressLine = thisObject.AddressLine;
            Longitude = thisObject.Longitude;
            Latitude = thisObject.Latitude;
            RefFacilityType = thisObject.RefFacilityType;
            IsHotel = thisObject.IsHotel;
            Instruction = thisObject.Instruction;
            IsUQFacility = thisObject.IsUQFacility;
            EmailId = thisObject.EmailId;

            base.Merge(actualObject);
        }

        /// <summary>
        /// This list is untagged and has no initializer, so it stays null until assigned. The
        /// meeting point and parking lists below start empty instead.
        /// </summary>
        public List<Contact> ContactList { get; set; }

        List<FacilityMeetingPoint> m_FacilityMeetingPoint = new List<FacilityMeetingPoint>();

        public List<FacilityMeetingPoint> FacilityMeetingPoint
        {
            get { return m_FacilityMeetingPoint; }
            set { m_FacilityMeetingPoint = value; }
        }

        List<FacilityParking> m_FacilityParking = new List<FacilityParking>();

        public List<FacilityParking> FacilityParkingList
        {
            get { return m_FacilityParking; }
            set { m_FacilityParking = value; }
        }

        Port m_Port;

        public Port Port
        {
            get
            {
                return m_Port;
            }

            set
            {
                m_Port = value;
                // Keeps RefPort in step with the object; a null port, or a port whose Id is null,
                // clears RefPort. Setting RefPort directly leaves Port unchanged, and Suburb and
                // FacilityType follow the same rule.
                RefPort = m_Port?.Id;
            }
        }

        FacilityType m_Facility;

        public FacilityType FacilityType
        {
            get
            {
                return m_Facility;
            }

            set
            {
                m_Facility = value;
                RefFacilityType = m_Facility?.Id;
            }
        }

        Suburb m_Suburb;

        public Suburb Suburb
        {
            get
            {
                return m_Suburb;
            }

            set
            {
                m_Suburb = value;
                RefSuburb = m_Suburb?.Id;
            }
        }

        public string FullDescription
        {
            get
            {
                // Joins Code and Description with a comma and space, and a null part renders as
                // empty text. For example, a null Code with Description "Dock" gives ", Dock".
                return $"{Code}, {Description}";
            }
        }
    }
}
