/*
 * A simple id and text pair that has no protobuf-net contract attributes.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    public class DictionaryData
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }
}
