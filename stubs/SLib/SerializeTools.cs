// Stands in for the maker's SLib library (not served by any registry): protobuf helpers the project's files call.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SLib.ProtoTools
{
	public static class SerializeTools
	{
		/// <summary>Field numbers of subtypes start here, above the members of any base type.</summary>
		private const int FirstSubTypeField = 100;

		/// <summary>Registers every concrete subtype of baseType found in assembly on metaType, in a stable order (by full name) so that both ends agree.
		/// A subtype is registered on its direct base type, so that a deeper hierarchy travels whole.</summary>
		public static void AddSubTypesToMetaType(Type baseType, Assembly assembly, MetaType metaType)
		{
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException exception)
			{
				types = exception.Types.Where(t => t != null).ToArray();
			}

			var subTypes = types
				.Where(t => t != baseType && baseType.IsAssignableFrom(t) && !t.IsGenericTypeDefinition && !t.IsInterface)
				.OrderBy(t => t.FullName, StringComparer.Ordinal)
				.ToList();

			foreach (var group in subTypes.GroupBy(t => t.BaseType))
			{
				MetaType parentMetaType = group.Key == baseType ? metaType : RuntimeTypeModel.Default[group.Key];
				if (parentMetaType.HasSubtypes)
					continue;
				int field = FirstSubTypeField;
				foreach (Type subType in group)
				{
					parentMetaType.AddSubType(field++, subType);
				}
			}
		}

		public static T GetDeserializedObject<T>(this byte[] bytes)
		{
			if (bytes == null)
				return default(T);
			using (var stream = new MemoryStream(bytes))
			{
				return Serializer.Deserialize<T>(stream);
			}
		}
	}
}
