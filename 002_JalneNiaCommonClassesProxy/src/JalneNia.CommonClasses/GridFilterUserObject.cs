/*
 * Holds a named, saved grid filter: its name, a filter expression string and the grid layout as
 * raw bytes. All three are serialized. Owner is not.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class GridFilterUserObject
    {

        #region Properties

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public string FilterString { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public byte[] Layout { get; set; }

        public UserObject Owner { get; set; }


        #endregion
    }
}
