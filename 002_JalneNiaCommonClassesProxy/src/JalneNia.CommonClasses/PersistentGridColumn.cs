/*
 * Persists one grid column's settings: its caption, position, width and a column list string. All
 * four are serialized in tag order 1 to 4.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class PersistentGridColumn
    {

        #region Properties

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string Caption { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int VisibleIndex { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public int Width { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string ColumnList { get; set; }

        #endregion
    }
}
