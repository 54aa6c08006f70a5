/*
 * StandardNarration is a protobuf-serialized narration record with an optional port id.
 */
using SLib.WCF.Proxy;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class StandardNarration : BaseClass
    {
        [ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefPort { get; set; }


        /// <summary>
        /// The inherited Code and Description are joined with a single space, so "AB" and "Text"
        /// give "AB Text".
        /// </summary>
        public string StandardNarrationFullDescription { get { return this.Code + " " + this.Description;} }
    }
}
