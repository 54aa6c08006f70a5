/*
 * Holds a contact name to search for and an optional record count limit, both serialized.
 */
using SLib;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class SearchUserForReservationFilterObject
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string ContactName { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int? RecordCount { get; set; }
    }
}
