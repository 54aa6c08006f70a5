/*
 * Source holds a single Pointer string, and Errors holds one error entry made of an id, a code, a
 * detail and that Source.
 */
namespace JalneNia.CommonClasses
{
    public class Source
    {
        public string Pointer { get; set; }
    }

    public class Errors
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Detail { get; set; }
        public Source Source { get; set; }
    }
}
