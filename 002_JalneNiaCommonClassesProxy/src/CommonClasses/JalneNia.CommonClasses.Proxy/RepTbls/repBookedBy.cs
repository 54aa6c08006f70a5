/*
 * Carries one per-user booking count row as a protobuf-net contract. TotalBookings is a stored
 * field and is not computed here from the other counts.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repBookedBy: BaseClass
    {
    [ProtoMember(1)]
    public int NoOfBooking { get; set; }

    [ProtoMember(2)]
    public int ImportedBooking { get; set; }

    [ProtoMember(3)]
    public int CancelBooking { get; set; }

    [ProtoMember(4)]
    public string UserName { get; set; }

    [ProtoMember(5)]
    public string PortDescription { get; set; }

    [ProtoMember(6)]
    public int TotalBookings { get; set; }

    }
}
