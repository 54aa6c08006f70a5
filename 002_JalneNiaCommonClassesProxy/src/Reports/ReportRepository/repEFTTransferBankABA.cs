/*
 * Wraps a single string, Record, as the only protobuf-net field.
 */
using SLib;
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class repEFTTransferBankABA : BaseClass
    {
        [ProtoMember(1)]
        public string Record { get; set; }
  
    }



}
