/*
 * Filter for contractor maintenance. Only PortId is serialized, while Owner stays local.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ContractorMaintenanceFilterUserObject
    {
        public UserObject Owner { get; set; }

        [ProtoMember(1)]
        public long PortId { get; set; }
    }
}
