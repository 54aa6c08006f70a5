/*
 * Holds a pay run number to search for. IsStartWith selects prefix matching, and RecordCount is an
 * optional limit.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]

    public class SearchPayRunNoFilterObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string PayRunNo { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public bool IsStartWith { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public int? RecordCount { get; set; }

    }
}
