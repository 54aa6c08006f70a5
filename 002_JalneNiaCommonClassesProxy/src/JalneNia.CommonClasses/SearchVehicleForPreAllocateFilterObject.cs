/*
 * Holds the search for a vehicle to pre-allocate. It takes a vehicle code with optional prefix
 * matching and a result limit. It can also be narrowed by booking, travel port and a delimited
 * string of chauffeur ids.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]

    public class SearchVehicleForPreAllocateFilterObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string VehicleCode { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefBooking { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public bool IsStartWith { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public int? RecordCount { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public long? TravelPort { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string ChauffeurDelimitedIDs { get; set; }

    }
}
