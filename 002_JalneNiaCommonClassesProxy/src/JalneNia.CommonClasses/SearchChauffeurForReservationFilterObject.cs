/*
 * Holds a chauffeur code to search for and an optional record count limit, both serialized.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]

    public class SearchChauffeurForReservationFilterObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string ChauffeurCode { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int? RecordCount { get; set; }

    }
}
