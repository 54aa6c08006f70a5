// Stands in for the company's data service: its database, an in-memory store of the objects that contracts carry
// (any object with a long Id), optionally seeded from a JSON file {"TypeName": [ {...}, ... ], ...}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JalneNia.CommonClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneNia.StandIn
{
	public sealed class DataStore
	{
		private readonly object m_Lock = new object();
		private readonly List<object> m_Rows = new List<object>();
		private long m_LastId;

		/// <summary>A class with a public long Id can be stored.</summary>
		public static bool IsStorable(Type type)
		{
			return type != null && type.IsClass && type != typeof(string) && IdProperty(type) != null;
		}

		public static PropertyInfo IdProperty(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(p => p.Name == "Id" && p.CanRead && (p.PropertyType == typeof(long) || p.PropertyType == typeof(long?)));
		}

		public static long? GetId(object row)
		{
			return (long?)IdProperty(row.GetType()).GetValue(row);
		}

		/// <summary>Stores row, in place of the row of its type with the same id; a row without id (null, 0, or the negative id a program gives a new row) gets the next one. A BaseClass row is stamped as the service does (UpdatedOn, and CreatedOn when new).</summary>
		public long Upsert(object row)
		{
			PropertyInfo idProperty = IdProperty(row.GetType());
			lock (m_Lock)
			{
				long id = GetId(row) ?? 0;
				if (id <= 0)
				{
					id = ++m_LastId;
					idProperty.SetValue(row, id);
				}
				else
				{
					m_LastId = Math.Max(m_LastId, id);
				}
				if (row is BaseClass stamped)
				{
					stamped.UpdatedOn = DateTime.Now;
					if (stamped.CreatedOn == default(DateTime))
						stamped.CreatedOn = stamped.UpdatedOn;
				}
				int index = m_Rows.FindIndex(r => r.GetType() == row.GetType() && GetId(r) == id);
				if (index < 0)
					m_Rows.Add(row);
				else
					m_Rows[index] = row;
				return id;
			}
		}

		public bool Exists(object row)
		{
			long? id = GetId(row);
			lock (m_Lock)
				return m_Rows.Any(r => r.GetType() == row.GetType() && GetId(r) == id);
		}

		/// <summary>The stored rows of the type and its subtypes, in the order they were stored.</summary>
		public List<object> Rows(Type type)
		{
			lock (m_Lock)
				return m_Rows.Where(type.IsInstanceOfType).ToList();
		}

		public List<object> AllRows()
		{
			lock (m_Lock)
				return m_Rows.ToList();
		}

		public bool Remove(object row)
		{
			lock (m_Lock)
				return m_Rows.Remove(row);
		}

		/// <summary>Loads rows from a JSON file whose properties name the row types of the shared classes.</summary>
		public void Load(string path)
		{
			JObject tables = JObject.Parse(File.ReadAllText(path));
			Assembly assembly = typeof(BaseClass).Assembly;
			foreach (JProperty table in tables.Properties())
			{
				Type type = assembly.GetTypes().FirstOrDefault(t => t.Name == table.Name && IsStorable(t))
					?? throw new InvalidDataException("No storable type named " + table.Name);
				foreach (JToken item in (JArray)table.Value)
					Upsert(item.ToObject(type, JsonSerializer.CreateDefault()));
			}
		}
	}
}
