/*
 * Carries the criteria for a booking overview query as a protobuf-net contract with numbered
 * fields 1 to 15, so it can be passed between processes. Only members tagged with ProtoMember are
 * serialized. Owner is a plain runtime reference.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingOverviewFilterUserObject 
    {
        /// <summary>
        /// Not tagged with ProtoMember, so it is dropped on serialization and is null on the
        /// receiving side unless it is set there.
        /// </summary>
        public UserObject Owner { get; set; } 

        [ProtoMember(1)]
        public long? PortID { get; set; }

        [ProtoMember(2)]
        public DateTime DateFrom { get; set; }

        [ProtoMember(3)]
        public DateTime DateTo { get; set; }

        [ProtoMember(4)]
        public bool IsOffLoad  { get; set; }

        [ProtoMember(5)]
        public string ClientAccountNumber { get; set; }

        [ProtoMember(6)]
        public string ContractorDescription { get; set; }

        [ProtoMember(7)]
        public string SupplieDescription { get; set; }

        [ProtoMember(8)]
        public bool IsCharged { get; set; }

        /// <summary>
        /// Several port ids travel here as one string, alongside the single nullable PortID.
        /// </summary>
        [ProtoMember(9)]
        public string DelimitedPortID { get; set; }

        [ProtoMember(10)]
        public bool CancelNumber { get; set; }

        [ProtoMember(11)]
        public string DelimitedTravelPortID { get; set; }

        [ProtoMember(12)]
        public string RegionIds { get; set; }

        [ProtoMember(13)]
        public bool IsForContractorVerify { get; set; }

        [ProtoMember(14)]
        public string AccountGroup { get; set; }

        [ProtoMember(15)]
        public string DelimitedMarketSectorId { get; set; }
    }
}
