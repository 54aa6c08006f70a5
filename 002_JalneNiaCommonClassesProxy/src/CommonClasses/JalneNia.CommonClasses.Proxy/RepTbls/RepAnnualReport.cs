/*
 * Carries one annual-report row over protobuf-net. The ProtoMember numbers are the wire tags, so
 * changing or reusing one breaks data exchanged with existing peers.
 */
using ProtoBuf;
using System;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepAnnualReport : BaseClass
    {

    [ProtoMember(1)]
    public long? PortID { get; set; }

    [ProtoMember(2)]
    public string PostCode { get; set; }

    [ProtoMember(3)]
    public int NumberOfJobs { get; set; }

        [ProtoMember(4)]
        public DateTime StartDate { get; set; }

        [ProtoMember(5)]
        public DateTime EndDate { get; set; }
    }
}
