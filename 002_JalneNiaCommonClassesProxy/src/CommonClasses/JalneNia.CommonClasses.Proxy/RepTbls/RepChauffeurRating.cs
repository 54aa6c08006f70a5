/*
 * Holds one chauffeur-rating report row as a protobuf-net contract. Only the tagged members travel
 * on the wire. The SensitivityLevel and Port object properties are local conveniences whose
 * setters copy the object's Id into RefSensitivityLevel and RefPort, so a receiver gets only those
 * ids.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepChauffeurRating: BaseClass
    {

    [ProtoMember(1)]
    public DateTime FromDate { get; set; }

    [ProtoMember(2)]
    public DateTime ToDate { get; set; }

    [ProtoMember(3)]
    public string FirstName { get; set; }

    [ProtoMember(4)]
    public string LastName { get; set; }

    [ProtoMember(5)]
    public long? RefSensitivityLevel { get; set; }

    [ProtoMember(6)]
    public long? RefPort { get; set; }

    [ProtoMember(7)]
    public decimal? AvgRatingStars { get; set; }

    [ProtoMember(8)]
    public long? TotalRatingOfFive { get; set; }

    [ProtoMember(9)]
    public long? TotalRatingOfOne { get; set; }

    [ProtoMember(10)]
    public long? TotalRatingStars { get; set; }

    [ProtoMember(11)]
    public long? OverriddenJobsCount { get; set; }

    [ProtoMember(12)]
    public long? Ranking { get; set; }

    [ProtoMember(13)]
    public decimal? OneRatingJobPercentage { get; set; }

    [ProtoMember(14)]
    public decimal? FiveRatingJobPercentage { get; set; }

        private SensitivityLevel m_SensitivityLevel;

        public SensitivityLevel SensitivityLevel
        {
            get
            {
                return m_SensitivityLevel;
            }
            set
            {
                m_SensitivityLevel = value;
                // A null level sets RefSensitivityLevel to null. Assigning RefSensitivityLevel
                // directly does not update this object. After deserialisation the object is null
                // even when the id is filled.
                RefSensitivityLevel = m_SensitivityLevel?.Id;
            }
        }

        private Port m_Port;

        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
                // Same pairing as SensitivityLevel: a null Port clears RefPort, and the Port
                // object itself is never serialised.
                RefPort = m_Port?.Id;
            }
        }
    }
}
