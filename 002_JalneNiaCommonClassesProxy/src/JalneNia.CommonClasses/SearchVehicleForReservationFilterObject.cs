/*
 * Holds a vehicle code to search for and an optional record count limit, both serialized.
 */
using SLib;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]

    public class SearchVehicleForReservationFilterObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string VehicleCode { get; set; }


        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int? RecordCount { get; set; }

    }
}
