/*
 * Describes one booking whose priority was overridden, as a protobuf-net contract. Four
 * SensitivityLevel-typed properties each mirror a tagged Ref id. Their setters store the object
 * and copy its Id, or null, into the matching Ref field. Only the Ref fields are serialised, so a
 * receiver sees the ids but none of the level objects.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repBookingOverridePriority: BaseClass
    {

    [ProtoMember(1)]
    public DateTime? BookingDate { get; set; }

    [ProtoMember(2)]
    public string BookingNumber { get; set; }

    [ProtoMember(3)]
    public string AccountNo { get; set; }

    [ProtoMember(4)]
    public string ClientDescription { get; set; }

    /// <summary>
    /// Client priority id. It is written by the ClientProrityLevel setter, whose name differs from
    /// this field's.
    /// </summary>
    [ProtoMember(5)]
    public long? RefClientSensitivity { get; set; }

    [ProtoMember(6)]
    public string PassengerName { get; set; }

    [ProtoMember(7)]
    public long? RefPassengerPriority { get; set; }

    [ProtoMember(8)]
    public long? RefVehiclePrority { get; set; }

    [ProtoMember(9)]
    public long? RefChauffeurPriority { get; set; }

    [ProtoMember(10)]
    public long? StarRating { get; set; }

    [ProtoMember(11)]
    public DateTime? PickUpTime { get; set; }

    [ProtoMember(12)]
    public DateTime? OverrideTime { get; set; }

    [ProtoMember(13)]
    public string LogInUser { get; set; }

    [ProtoMember(14)]
    public string OverriddenUser { get; set; }

        /// <summary>
        /// The vehicle, client, passenger and chauffeur levels all use the SensitivityLevel type.
        /// Each setter writes only its own Ref field, so assigning one leaves the other three ids
        /// unchanged.
        /// </summary>
        private SensitivityLevel m_VehicleProrityLevel;

        public SensitivityLevel VehicleProrityLevel
        {
            get
            {
                return m_VehicleProrityLevel;
            }
            set
            {
                m_VehicleProrityLevel = value;
                // Setting a Ref field directly bypasses these setters, so the object and the id
                // can disagree. Assigning null clears the id.
                RefVehiclePrority = m_VehicleProrityLevel?.Id;
            }
        }

        private SensitivityLevel m_ClientProrityLevel;

        public SensitivityLevel ClientProrityLevel
        {
            get
            {
                return m_ClientProrityLevel;
            }
            set
            {
                m_ClientProrityLevel = value;
                RefClientSensitivity = m_ClientProrityLevel?.Id;
            }
        }

        private SensitivityLevel m_PassengerProrityLevel;

        public SensitivityLevel PassengerProrityLevel
        {
            get
            {
                return m_PassengerProrityLevel;
            }
            set
            {
                m_PassengerProrityLevel = value;
                RefPassengerPriority = m_PassengerProrityLevel?.Id;
            }
        }
        private SensitivityLevel m_ChauffeurPriorityLevel;

        public SensitivityLevel ChauffeurPriorityLevel
        {
            get
            {
                return m_ChauffeurPriorityLevel;
            }
            set
            {
                m_ChauffeurPriorityLevel = value;
                // As with the other three, after deserialisation this object is null even when
                // RefChauffeurPriority holds an id.
                RefChauffeurPriority = m_ChauffeurPriorityLevel?.Id;
            }
        }

    }
}
