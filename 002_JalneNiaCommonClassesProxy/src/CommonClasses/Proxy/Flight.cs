/*
 * Protobuf-net contract for a flight number with its ETA, instruction, and port, facility and
 * flight group ids. Only Facility has an object counterpart here: setting it writes RefFacility
 * from its Id, and the object itself is untagged and not serialized.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class Flight : BaseClass
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        [ProtoMember(2)]
        public long? RefFacility { get; set; }

        [ProtoMember(3)]
        public long? RefFlightGroup { get; set; }

        [ProtoMember(4)]
        public string FlightNo { get; set; }

        [ProtoMember(5)]
        public string Instruction { get; set; }

        [ProtoMember(6)]
        public DateTime? ETA { get; set; }

        Facility m_Facility;

        public Facility Facility
        {
            get
            {
                return m_Facility;
            }

            set
            {
                m_Facility = value;
                RefFacility = m_Facility?.Id;
            }
        }

        /// <summary>
        /// Returns FlightNo as stored, so this can be null.
        /// </summary>
        public override string ToString() => FlightNo;
    }
}
