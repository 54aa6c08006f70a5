/*
 * Holds a message text for chauffeurs with an optional expiry date and port id. ToString renders
 * both, and a null RefPort appears as empty text.
 */
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class ChauffeurGroupMessage : BaseClass
    {
        [ProtoBuf.ProtoMember(1)]
        public string MessageText { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public DateTime? MessageExpiryDate { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long? RefPort { get; set; }
        public override string ToString()
        {
            return string.Format("GroupMessage :{0} , For PortId: {1}", MessageText, RefPort);
        }
    }
}
