/*
 * Protobuf contract for an airline: adds AirlineName as a member on top of the fields inherited
 * from BaseClass.
 */
using pb = global::ProtoBuf;

namespace JalneNia.CommonClasses
{
    using SLib;
    using JalneNia.CommonClasses;
    using JalneNia.MessageClasses;

	[pb::ProtoContract()]
    public class Airline : BaseClass
    {
        [pb::ProtoMember(1)]
        public string AirlineName { get; set; }

        public Airline()
        {
        }
    }
}
