/*
 * Holds a cash receipt number to search for and an optional limit on how many records to return.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]

    public class SearchCashReceiptFilterObject
    {

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string cashReceiptNumber { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int? RecordCount { get; set; }

    }
}
