/*
 * Holds the fleet register overview filter: a port and an integer selection type, both serialized.
 * The Owner property is not serialized.
 */
using SLib;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class FleetRegisterOverviewFilterUserObject
    {

        #region Properties
        public UserObject Owner { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long PortId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int SelectionType { get; set; }

        #endregion


    }
}
