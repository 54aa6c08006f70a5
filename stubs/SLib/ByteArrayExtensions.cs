// Stands in for the maker's SLib library (not served by any registry): objects read back from the bytes the data service sends.
using System.IO;
using System.Xml.Serialization;

namespace SLib.ProtoTools
{
	public static class ByteArrayExtensions
	{
		/// <summary>The object written as XML into bytes (a DataTable writes its schema and rows).</summary>
		public static T DeserializeFromByteArray<T>(this byte[] bytes)
		{
			if (bytes == null)
				return default(T);
			using (var stream = new MemoryStream(bytes))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
			}
		}
	}
}
