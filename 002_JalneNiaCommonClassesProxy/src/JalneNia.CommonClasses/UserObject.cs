/*
 * Wraps an opaque payload as bytes, tagged with an integer ObjectType and an Owner string. The
 * filter objects in this program hold it in their untagged Owner property.
 */
namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class UserObject : BaseClass
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
		public string Owner { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int ObjectType { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public byte[] ObjectData { get; set; }  
    }
}
