// Stands in for the company's data service: executes any contract by its own shape, against the DataStore.
// Saves (Save, Update, Insert, Add, Set, ...) upsert the objects the contract carries and hand back their ids;
// deletes (Delete, Remove, Purge) remove and Cancel/Reverse mark them inactive; every list or single-object output
// is filled with the stored rows of its element type that match the contract's scalar inputs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using ProtoBuf.Meta;
using SLib.WCF.DataProvider;

namespace JalneNia.StandIn
{
	public sealed class ContractExecutor
	{
		private static readonly string[] WriteVerbs = { "Save", "Update", "Insert", "Add", "Set", "Generate", "Import", "Change", "Send", "Copy" };
		private static readonly string[] DeleteVerbs = { "Delete", "Remove", "Purge" };
		private static readonly string[] MarkVerbs = { "Cancel", "Reverse" };

		private readonly DataStore m_Store;

		public ContractExecutor(DataStore store)
		{
			m_Store = store;
		}

		/// <summary>The last contract executed, as it arrived.</summary>
		public DataExchangeContract LastContract { get; private set; }

		/// <summary>How many contracts were executed.</summary>
		public int ExecutedCount { get; private set; }

		public void Execute(DataExchangeContract contract)
		{
			LastContract = contract;
			ExecutedCount++;
			Type contractType = contract.GetType();
			Type outputType = contractType.GetNestedType("OutputData");
			OutputDataA output = outputType == null || outputType.IsAbstract ? null : (OutputDataA)Activator.CreateInstance(outputType);

			if (contract is GetCommonCacheContract cacheContract)
			{
				((GetCommonCacheContract.OutputData)output).CacheList = cacheContract.TableList
					.ToDictionary(table => table, table => m_Store.Rows(CachedElementType(table)).Cast<BaseClass>().ToList());
			}
			else if (contract is ReloadCommonCacheObjectContract reloadContract)
			{
				((ReloadCommonCacheObjectContract.OutputData)output).Object = m_Store.Rows(CachedElementType(reloadContract.Table))
					.Cast<BaseClass>().FirstOrDefault(row => row.Id == reloadContract.ObjectId);
			}
			else
			{
				ExecuteByShape(contract, output);
			}
			contract.OutputData = output;
		}

		/// <summary>The element type of CommonCache's list for the table, found as CommonCache finds it (by the list's element type name).</summary>
		public static Type CachedElementType(CachedTableEnum table)
		{
			return typeof(CommonCache).GetProperties()
				.Select(p => p.PropertyType.GetGenericArguments())
				.Where(arguments => arguments.Length > 0 && arguments[0].Name.Equals(table.ToString()))
				.Select(arguments => arguments[0])
				.FirstOrDefault()
				?? throw new NotImplementedException($"List for '{table}' is not exists.");
		}

		private void ExecuteByShape(DataExchangeContract contract, OutputDataA output)
		{
			string verb = Regex.Match(contract.GetType().Name, "^[A-Z][a-z]+").Value;
			List<Member> inputs = Member.Of(contract.GetType()).Where(p => p.DeclaringType != typeof(DataExchangeContract)).ToList();
			Dictionary<string, object> values = inputs.Where(p => (IsScalar(p.PropertyType) || p.PropertyType == typeof(byte[])) && p.GetValue(contract) != null)
				.ToDictionary(p => p.Name, p => p.GetValue(contract));
			Dictionary<string, object> scalars = inputs.Where(p => IsScalar(p.PropertyType))
				.Select(p => new { p.Name, Value = p.GetValue(contract) })
				.Where(input => IsGiven(input.Value))
				.ToDictionary(input => input.Name, input => input.Value);
			foreach (var bytes in values.Where(input => input.Value is byte[]))
				scalars.Add(bytes.Key, bytes.Value);
			foreach (object filter in inputs.Where(p => IsFilterObject(p.PropertyType)).Select(p => p.GetValue(contract)).Where(value => value != null))
			{
				foreach (PropertyInfo property in filter.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => IsScalar(p.PropertyType) && p.GetIndexParameters().Length == 0))
				{
					object value = property.GetValue(filter);
					if (IsGiven(value) && !scalars.ContainsKey(property.Name))
						scalars.Add(property.Name, value);
				}
			}

			var touched = new List<object>();
			bool mainExisted = false;
			bool writes = WriteVerbs.Contains(verb), deletes = DeleteVerbs.Contains(verb), marks = MarkVerbs.Contains(verb);
			if (writes || deletes || marks)
			{
				// Lists and the objects the contract saves are stored; a single object given as context under another name (ApplicationPort, AppUser) is not.
				List<Member> objectInputs = inputs.Where(p => DataStore.IsStorable(ElementType(p.PropertyType))
					|| (DataStore.IsStorable(p.PropertyType) && (p.Name.Equals(p.PropertyType.Name, StringComparison.OrdinalIgnoreCase)
						|| contract.GetType().Name.Contains(p.PropertyType.Name) || contract.GetType().Name.Contains(p.Name, StringComparison.OrdinalIgnoreCase)))).ToList();
				List<object> carried = objectInputs.SelectMany(p => Objects(p.GetValue(contract))).ToList();
				if (objectInputs.Count > 0 && carried.Count == 0 && writes)
					throw new NullReferenceException("Object reference not set to an instance of an object.");
				if (carried.Count == 0)
					carried = RowsNamedByIds(scalars, SubjectNames(contract, inputs));
				if (carried.Count == 0 && writes && objectInputs.Count == 0 && !scalars.Keys.Any(NamesRow))
				{
					// A save of values alone (a parameter's name, section and value) makes a row of the type the contract names.
					Type subject = typeof(BaseClass).Assembly.GetTypes().Where(t => DataStore.IsStorable(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null && contract.GetType().Name.Contains(t.Name))
						.OrderByDescending(t => t.Name.Length).FirstOrDefault();
					if (subject != null)
						carried.Add(Activator.CreateInstance(subject));
				}
				if (carried.Count == 0 && (deletes || marks) && scalars.Count > 0)
				{
					// Named by their values only (a pay run's port and number): the stored rows that hold every input and match them.
					carried = m_Store.AllRows().Where(row => scalars.Keys.All(name => FilterCounterpart(row.GetType(), name) != null)
						&& scalars.All(input => Matches(row, input.Key, input.Value))).ToList();
				}
				object main = carried.OrderByDescending(row => TypeNames(row.GetType()).Where(name => contract.GetType().Name.Contains(name)).Select(name => name.Length).DefaultIfEmpty(0).Max()).FirstOrDefault();
				if (main != null && writes)
				{
					// The main object (the one the contract's name names) is saved first; what travels with it gets its id as Ref<Main>.
					carried.Remove(main);
					carried.Insert(0, main);
				}

				var newIds = new Dictionary<string, long>();
				mainExisted = main != null && DataStore.GetId(main) > 0 && m_Store.Exists(main);
				// A copy saves new rows: the objects named, and the rows that refer to them (a rate set's rates).
				var copiedFrom = new Dictionary<object, long?>();
				if (writes && contract.GetType().Name.Contains("Copy"))
				{
					carried = carried.Select(row =>
					{
						object copy = RuntimeTypeModel.Default.DeepClone(row);
						DataStore.IdProperty(copy.GetType()).SetValue(copy, 0L);
						copiedFrom[copy] = DataStore.GetId(row);
						return copy;
					}).ToList();
					main = carried.FirstOrDefault();
				}
				foreach (object row in carried)
				{
					if (writes)
					{
						long? givenId = DataStore.GetId(row);
						SetScalars(row, objectInputs.Count > 0 ? scalars : values, onlyUnset: objectInputs.Count > 0);
						if (row != main && main != null && objectInputs.Count > 0)
							SetScalars(row, new Dictionary<string, object> { { "Ref" + main.GetType().Name, DataStore.GetId(main) } }, onlyUnset: true);
						if (objectInputs.Count > 0 && verb == "Update" && DataStore.GetId(row) > 0 && !m_Store.Exists(row))
							throw new AnticipatedException($"{row.GetType().Name} {DataStore.GetId(row)} does not exist.");
						long savedId = m_Store.Upsert(row);
						if (givenId < 0)
							newIds["Ref" + row.GetType().Name + givenId] = savedId;
						if (copiedFrom.TryGetValue(row, out long? sourceId))
							CopyDependents(row.GetType(), sourceId, savedId);
					}
					else if (deletes || !(row is BaseClass))
					{
						List<object> stored = m_Store.Rows(row.GetType()).Where(same => same.GetType() == row.GetType() && DataStore.GetId(same) == DataStore.GetId(row)).ToList();
						if (stored.Count == 0)
							throw new AnticipatedException($"{row.GetType().Name} {DataStore.GetId(row)} does not exist.");
						stored.ForEach(same => m_Store.Remove(same));
					}
					else
					{
						((BaseClass)row).IsActive = false;
						m_Store.Upsert(row);
					}
					touched.Add(row);
				}
				// A row that refers to another new row by its temporary negative id gets the id that row was saved under.
				foreach (object row in writes ? touched : new List<object>())
				{
					foreach (PropertyInfo reference in row.GetType().GetProperties().Where(p => p.Name.StartsWith("Ref") && p.CanWrite && (p.PropertyType == typeof(long?) || p.PropertyType == typeof(long))))
					{
						object value = reference.GetValue(row);
						if (value != null && newIds.TryGetValue(reference.Name + value, out long savedId))
							reference.SetValue(row, savedId);
					}
				}
				// A change of a row named by id needs the row; a Generate, Import, Copy or Send makes its own.
				bool needsRow = deletes || marks || !new[] { "Generate", "Import", "Copy", "Send" }.Contains(verb);
				if (needsRow && touched.Count == 0 && objectInputs.Count == 0 && scalars.Keys.Any(NamesRow))
					throw new AnticipatedException("Nothing to " + verb.ToLower() + ": no row has the id given.");
			}

			if (output != null)
			{
				FillOutput(output, scalars, touched, writes || deletes || marks, contract.GetType().Name);
				FillDistance(output, inputs.Select(p => p.GetValue(contract)).Where(value => value != null && !(value is string) && !IsScalar(value.GetType())).ToList());
				foreach (Member updated in Member.Of(output.GetType()).Where(p => p.PropertyType == typeof(bool) && p.CanWrite && Regex.IsMatch(p.Name, "^IsUpdated?$") && writes))
					updated.SetValue(output, mainExisted);
				ResolveReferences(output);
			}
		}

		/// <summary>Copies the stored rows that refer to the source row (Ref&lt;Type&gt;) so that they refer to the copy.</summary>
		private void CopyDependents(Type copiedType, long? sourceId, long copyId)
		{
			foreach (object dependent in m_Store.AllRows())
			{
				PropertyInfo reference = TypeNames(copiedType).Select(name => ScalarProperty(dependent.GetType(), "Ref" + name)).FirstOrDefault(p => p != null);
				if (reference == null || reference.GetValue(dependent) == null || Convert.ToInt64(reference.GetValue(dependent)) != sourceId)
					continue;
				object copy = RuntimeTypeModel.Default.DeepClone(dependent);
				DataStore.IdProperty(copy.GetType()).SetValue(copy, 0L);
				reference.SetValue(copy, Convert.ChangeType(copyId, Nullable.GetUnderlyingType(reference.PropertyType) ?? reference.PropertyType));
				m_Store.Upsert(copy);
			}
		}

		/// <summary>An id input names a row; a contract's own UserId names who acts, as the base contract's does.</summary>
		private static bool NamesRow(string inputName)
		{
			return inputName.EndsWith("Id", StringComparison.OrdinalIgnoreCase) && inputName != "UserId";
		}

		/// <summary>The contract's name and the names of the types it gives as inputs (a password's owner type): they name the row an OwnerId points at.</summary>
		private static string SubjectNames(DataExchangeContract contract, List<Member> inputs)
		{
			return contract.GetType().Name + string.Concat(inputs.Where(p => p.PropertyType == typeof(Type)).Select(p => ((Type)p.GetValue(contract))?.Name));
		}

		/// <summary>Stored rows named by the first id input that names any: XId (or a delimited list XIds, "~1~2~") names the rows of type X with those ids; a bare Id, or an X that names
		/// no stored type (OwnerId), names the row with that id of a type that the contract's name names, else the one row with that id.</summary>
		private List<object> RowsNamedByIds(Dictionary<string, object> scalars, string contractName)
		{
			var candidates = new List<List<object>>();
			List<object> all = m_Store.AllRows();
			var ids = new List<KeyValuePair<string, List<long>>>();
			foreach (var input in scalars)
			{
				Match idList = Regex.Match(input.Key, "^(Delimited|Delimated)?(?<name>.*?)(Ids|IdList|DelimitedIDs)$", RegexOptions.IgnoreCase);
				if (input.Value is string text && idList.Success)
					ids.Add(new KeyValuePair<string, List<long>>(idList.Groups["name"].Value, Regex.Matches(text, @"\d+").Select(m => long.Parse(m.Value)).ToList()));
				else if (!(input.Value is string) && NamesRow(input.Key))
					ids.Add(new KeyValuePair<string, List<long>>(input.Key.Substring(0, input.Key.Length - 2), new List<long> { Convert.ToInt64(input.Value) }));
			}
			foreach (var input in ids)
			{
				string typeName = input.Key;
				List<object> withId = all.Where(row => input.Value.Contains(DataStore.GetId(row) ?? 0)).ToList();
				List<object> named = withId.Where(row => TypeNames(row.GetType()).Any(name => name.Equals(typeName, StringComparison.OrdinalIgnoreCase))).ToList();
				if (named.Count == 0 && !all.Any(row => TypeNames(row.GetType()).Any(name => name.Equals(typeName, StringComparison.OrdinalIgnoreCase))))
				{
					named = withId.Where(row => TypeNames(row.GetType()).Any(name => contractName.Contains(name))).ToList();
					if (named.Count == 0 && withId.Count == 1)
						named = withId;
				}
				if (named.Count > 0)
					candidates.Add(named);
			}
			// The target is the first id input whose row is of a type the contract names (SetId in CopySetToKey of a ConditionChargeSet), else the first that names a row.
			return (candidates.FirstOrDefault(rows => rows.Any(row => TypeNames(row.GetType()).Any(name => contractName.Contains(name))))
				?? candidates.FirstOrDefault() ?? new List<object>()).Distinct().ToList();
		}

		/// <summary>Sets on the row the scalar inputs that have a counterpart there (other than the id that named it);
		/// on an object that the contract carries, only the fields it leaves unset (a save's RefClient fills its sundries').</summary>
		private static void SetScalars(object row, Dictionary<string, object> scalars, bool onlyUnset)
		{
			foreach (var input in scalars)
			{
				PropertyInfo property = Counterpart(row.GetType(), input.Key) ?? ValueProperty(row.GetType(), input.Key);
				if (property == null || property.Name == "Id" || !property.CanWrite || (onlyUnset && IsGiven(property.GetValue(row))))
					continue;
				Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				object value = input.Value;
				if (target.IsEnum)
					value = Enum.ToObject(target, Convert.ToInt64(value));
				else if (value.GetType() != target && value is IConvertible)
					value = Convert.ChangeType(value, target);
				property.SetValue(row, value);
			}
		}

		private void FillOutput(OutputDataA output, Dictionary<string, object> scalars, List<object> touched, bool changed, string contractName)
		{
			foreach (Member property in Member.Of(output.GetType()).Where(p => p.CanWrite))
			{
				Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				if ((type == typeof(long) || type == typeof(int)) && property.Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase))
				{
					string typeName = property.Name.Substring(0, property.Name.Length - 2);
					object row = touched.FirstOrDefault(r => TypeNames(r.GetType()).Any(name => typeName.EndsWith(name, StringComparison.OrdinalIgnoreCase))) ?? touched.FirstOrDefault();
					if (row != null)
						property.SetValue(output, Convert.ChangeType(DataStore.GetId(row), type));
				}
				else if ((type == typeof(int) || type == typeof(long)) && changed && Regex.IsMatch(property.Name, "^Total|Rows$|Count$|Affected$"))
				{
					property.SetValue(output, Convert.ChangeType(touched.Count, type));
				}
				else if (DataStore.IsStorable(ElementType(property.PropertyType)) && !property.PropertyType.IsAbstract)
				{
					property.SetValue(output, MakeList(property.PropertyType, Matching(ElementType(property.PropertyType), scalars)));
				}
				else if (DataStore.IsStorable(type) && type != typeof(BaseClass))
				{
					property.SetValue(output, touched.FirstOrDefault(type.IsInstanceOfType) ?? Matching(type, scalars).FirstOrDefault());
				}
				else if (type == typeof(bool) && Regex.IsMatch(property.Name, "Exists?$"))
				{
					property.SetValue(output, m_Store.AllRows().Select(row => row.GetType()).Distinct()
						.Where(rowType => TypeNames(rowType).Any(name => contractName.Contains(name)))
						.Any(rowType => Matching(rowType, scalars).Count > 0));
				}
				else if (IsScalar(type) && changed)
				{
					// What the service stamps or keeps on the saved row (UpdatedOn, CreatedOn) comes back under its name.
					object value = touched.Select(row => new { row, source = ValueProperty(row.GetType(), property.Name) })
						.Where(found => found.source != null && SameValueType(found.source.PropertyType, property.PropertyType))
						.Select(found => found.source.GetValue(found.row)).FirstOrDefault();
					if (value != null)
						property.SetValue(output, value);
				}
				else if (type == typeof(byte[]) && !changed && scalars.TryGetValue("TableName", out object tableName) && TableBytes((string)tableName) is byte[] table)
				{
					property.SetValue(output, table);
				}
				else if ((IsScalar(type) || type == typeof(byte[])) && !changed)
				{
					object value = RowsNamedByIds(scalars, contractName)
						.Select(row => new { row, source = ValueProperty(row.GetType(), property.Name) })
						.Where(found => found.source != null && SameValueType(found.source.PropertyType, property.PropertyType))
						.Select(found => found.source.GetValue(found.row))
						.FirstOrDefault();
					if (value != null)
						property.SetValue(output, value);
				}
			}
		}

		/// <summary>A distance between two places the contract carries (suburbs with a position): the road km, as the map stand-in reckons it, rounded up.</summary>
		private static void FillDistance(OutputDataA output, List<object> objects)
		{
			List<(double Latitude, double Longitude)> places = objects
				.Select(o => (Latitude: o.GetType().GetProperty("Latitude")?.GetValue(o) as double?, Longitude: o.GetType().GetProperty("Longitude")?.GetValue(o) as double?))
				.Where(place => place.Latitude.HasValue && place.Longitude.HasValue)
				.Select(place => (place.Latitude.Value, place.Longitude.Value)).ToList();
			if (places.Count != 2)
				return;
			double km = Math.Ceiling(WebApiStandIn.DistanceKm(places[0].Latitude, places[0].Longitude, places[1].Latitude, places[1].Longitude) * WebApiStandIn.RoadFactor);
			foreach (Member distance in Member.Of(output.GetType()).Where(m => m.CanWrite && m.Name.EndsWith("Distance") && IsScalar(m.PropertyType) && m.PropertyType != typeof(string)))
				distance.SetValue(output, Convert.ChangeType(km, Nullable.GetUnderlyingType(distance.PropertyType) ?? distance.PropertyType));
		}

		/// <summary>The maintenance screens' table data: the stored rows of the type the table name names, as a DataTable written to XML bytes (null for no such type).</summary>
		private byte[] TableBytes(string tableName)
		{
			Type rowType = typeof(BaseClass).Assembly.GetTypes().FirstOrDefault(t => t.Name.Equals(tableName, StringComparison.OrdinalIgnoreCase) && DataStore.IsStorable(t));
			if (rowType == null)
				return null;
			List<PropertyInfo> columns = rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => IsScalar(p.PropertyType) && p.GetIndexParameters().Length == 0).ToList();
			var table = new DataTable(rowType.Name);
			columns.ForEach(column => table.Columns.Add(column.Name, Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType));
			foreach (object row in m_Store.Rows(rowType))
				table.Rows.Add(columns.Select(column => column.GetValue(row) ?? DBNull.Value).ToArray());
			using (var stream = new MemoryStream())
			{
				new XmlSerializer(typeof(DataTable)).Serialize(stream, table);
				return stream.ToArray();
			}
		}

		/// <summary>A single-object output that another single-object output refers to (a booking's RefClient) gets the referred row.</summary>
		private void ResolveReferences(OutputDataA output)
		{
			List<Member> singles = Member.Of(output.GetType())
				.Where(p => p.CanWrite && DataStore.IsStorable(p.PropertyType) && p.PropertyType != typeof(BaseClass))
				.ToList();
			foreach (Member target in singles)
			{
				long? id = singles.Where(other => other != target).Select(other => other.GetValue(output)).Where(row => row != null)
					.Select(row => ScalarProperty(row.GetType(), "Ref" + target.PropertyType.Name)?.GetValue(row))
					.Where(value => value != null).Select(value => (long?)Convert.ToInt64(value)).FirstOrDefault();
				if (id != null)
					target.SetValue(output, m_Store.Rows(target.PropertyType).FirstOrDefault(row => DataStore.GetId(row) == id));
			}
		}

		/// <summary>The stored rows of the type that match every scalar input having a counterpart on the row.</summary>
		public List<object> Matching(Type rowType, Dictionary<string, object> scalars)
		{
			return m_Store.Rows(rowType).Where(row => scalars.All(input => Matches(row, input.Key, input.Value))).ToList();
		}

		private static bool Matches(object row, string inputName, object value)
		{
			Match range = Regex.Match(inputName, "^(?<bound>From|To)(?<name>.+)$|^(?<name>.+?)(?<bound>From|To|End)$");
			if (value is DateTime date && range.Success)
			{
				PropertyInfo periodFrom = DateProperty(row.GetType(), Regex.Replace(inputName, "To$|End$", "From"));
				PropertyInfo periodTo = DateProperty(row.GetType(), Regex.Replace(inputName, "From$", "To"));
				if (periodFrom != null && periodTo != null)
				{
					// A row that is a period itself (DateFrom, DateTo) matches when it overlaps the period asked for.
					var rowFrom = (DateTime?)periodFrom.GetValue(row);
					var rowTo = (DateTime?)periodTo.GetValue(row) ?? rowFrom;
					if (range.Groups["bound"].Value == "From")
						return rowTo == null || rowTo >= date;
					return rowFrom == null || (date.TimeOfDay == TimeSpan.Zero ? rowFrom < date.AddDays(1) : rowFrom <= date);
				}
				PropertyInfo dateProperty = DateCounterpart(row.GetType(), range.Groups["name"].Value);
				if (dateProperty == null)
					return true;
				var rowDate = (DateTime?)dateProperty.GetValue(row);
				if (rowDate == null)
					return false;
				if (range.Groups["bound"].Value == "From")
					return rowDate >= date;
				return date.TimeOfDay == TimeSpan.Zero ? rowDate < date.AddDays(1) : rowDate <= date;
			}

			if (value is byte[])
				return true;
			Match idList = Regex.Match(inputName, "^(?<name>.+?)(Ids|IdList|DelimitedIDs)$", RegexOptions.IgnoreCase);
			if (value is string ids && idList.Success)
			{
				// "~1~2~" (or "1,2"): the row's counterpart of <name>Id is one of them.
				PropertyInfo listed = Counterpart(row.GetType(), idList.Groups["name"].Value + "Id");
				List<long> wanted = Regex.Matches(ids, @"\d+").Select(m => long.Parse(m.Value)).ToList();
				if (listed == null || wanted.Count == 0)
					return true;
				object rowId = listed.GetValue(row);
				return rowId != null && wanted.Contains(Convert.ToInt64(rowId));
			}
			PropertyInfo property = FilterCounterpart(row.GetType(), inputName);
			if (property == null)
				return true;
			object rowValue = property.GetValue(row);
			if (rowValue == null)
				return false;
			if (value is string text)
				return text.Equals(rowValue.ToString(), StringComparison.OrdinalIgnoreCase);
			if (value is bool || value is DateTime)
				return value.Equals(rowValue);
			return Convert.ToDecimal(value) == Convert.ToDecimal(rowValue);
		}

		/// <summary>The row's property that an input stands for: the same name, or for XId the row's RefX, or its Id when the row is an X.</summary>
		private static PropertyInfo Counterpart(Type rowType, string inputName)
		{
			PropertyInfo property = ScalarProperty(rowType, inputName);
			if (property != null || inputName.Length <= 2 || !inputName.EndsWith("Id", StringComparison.OrdinalIgnoreCase))
				return property;
			string name = inputName.Substring(0, inputName.Length - 2);
			foreach (string candidate in name.EndsWith("s") ? new[] { name, name.Substring(0, name.Length - 1) } : new[] { name })
			{
				property = ScalarProperty(rowType, "Ref" + candidate)
					?? (TypeNames(rowType).Any(typeName => typeName.Equals(candidate, StringComparison.OrdinalIgnoreCase)) ? ScalarProperty(rowType, "Id") : null);
				if (property != null)
					return property;
			}
			// KeyId: the one reference whose name ends so (RefConditionChargeKey).
			List<PropertyInfo> endingSo = rowType.GetProperties().Where(p => p.Name.StartsWith("Ref") && p.Name.EndsWith(name, StringComparison.OrdinalIgnoreCase) && IsScalar(p.PropertyType)).ToList();
			return endingSo.Count == 1 ? endingSo[0] : null;
		}

		/// <summary>Counterpart, or the row's property under the row's type name (VehicleCode is a Vehicle's Code).</summary>
		private static PropertyInfo FilterCounterpart(Type rowType, string inputName)
		{
			PropertyInfo property = Counterpart(rowType, inputName) ?? ValueProperty(rowType, inputName);
			return property != null && IsScalar(property.PropertyType) ? property : null;
		}

		/// <summary>The row's value that an output or input names: the same name, or the row's type name and then (the end of) the property's name
		/// (clientLogo is a Client's Logo, ControlledAccountPaymentNumber its PaymentNumber).</summary>
		private static PropertyInfo ValueProperty(Type rowType, string name)
		{
			return rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && (IsScalar(p.PropertyType) || p.PropertyType == typeof(byte[])))
				.Where(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase)
					|| TypeNames(rowType).Any(typeName => name.StartsWith(typeName, StringComparison.OrdinalIgnoreCase) && name.Length > typeName.Length
						&& p.Name.EndsWith(name.Substring(typeName.Length), StringComparison.OrdinalIgnoreCase)
						&& typeName.EndsWith(p.Name.Substring(0, p.Name.Length - (name.Length - typeName.Length)), StringComparison.OrdinalIgnoreCase)))
				.OrderByDescending(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
				.FirstOrDefault();
		}

		private static bool SameValueType(Type a, Type b)
		{
			return (Nullable.GetUnderlyingType(a) ?? a) == (Nullable.GetUnderlyingType(b) ?? b);
		}

		private static PropertyInfo DateCounterpart(Type rowType, string name)
		{
			List<PropertyInfo> dates = rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(DateTime?))
				.ToList();
			List<PropertyInfo> ownDates = dates.Where(p => p.Name != "CreatedOn" && p.Name != "UpdatedOn").ToList();
			// The same name, else a date whose name holds it, a required date (BookingDate, DatePaid) before an optional one.
			return ownDates.FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
				?? ownDates.Where(p => p.Name.Contains(name, StringComparison.OrdinalIgnoreCase)).OrderBy(p => p.PropertyType == typeof(DateTime?)).FirstOrDefault()
				?? (ownDates.Count == 0 && name == "Date" ? dates.FirstOrDefault(p => p.Name == "CreatedOn") : null);
		}

		private static PropertyInfo DateProperty(Type type, string name)
		{
			PropertyInfo property = ScalarProperty(type, name);
			return property != null && (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?)) ? property : null;
		}

		private static PropertyInfo ScalarProperty(Type type, string name)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase) && p.CanRead && p.GetIndexParameters().Length == 0 && IsScalar(p.PropertyType));
		}

		private static IEnumerable<string> TypeNames(Type type)
		{
			for (Type t = type; t != null && t != typeof(BaseClass) && t != typeof(object); t = t.BaseType)
				yield return t.Name;
		}

		private static bool IsScalar(Type type)
		{
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
		}

		/// <summary>A filter object (a search's criteria): a class that is neither a stored row nor a list; its scalars are inputs too.</summary>
		private static bool IsFilterObject(Type type)
		{
			return type.IsClass && type != typeof(string) && type != typeof(Type) && !DataStore.IsStorable(type) && ElementType(type) == null && !type.IsArray;
		}

		/// <summary>An input counts when it is set: not null, and for a plain value type not its default.</summary>
		private static bool IsGiven(object value)
		{
			if (value == null)
				return false;
			if (value is string text)
				return text.Length > 0;
			return !value.GetType().IsValueType || !value.Equals(Activator.CreateInstance(value.GetType()));
		}

		/// <summary>The element type of a list, TDList or array, else null.</summary>
		private static Type ElementType(Type type)
		{
			if (type == typeof(string))
				return null;
			if (type.IsArray)
				return type.GetElementType();
			Type enumerable = (type.IsInterface && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type : null)
				?? type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
			if (enumerable == null || typeof(IDictionary).IsAssignableFrom(type))
				return null;
			return enumerable.GetGenericArguments()[0];
		}

		private static IEnumerable<object> Objects(object value)
		{
			if (value == null)
				return Enumerable.Empty<object>();
			if (value is IEnumerable items && !(value is string))
				return items.Cast<object>().Where(item => item != null);
			return new[] { value };
		}

		private static object MakeList(Type listType, List<object> rows)
		{
			Type element = ElementType(listType);
			if (listType.IsArray)
			{
				Array array = Array.CreateInstance(element, rows.Count);
				for (int i = 0; i < rows.Count; i++)
					array.SetValue(rows[i], i);
				return array;
			}
			var list = (IList)Activator.CreateInstance(listType.IsInterface ? typeof(List<>).MakeGenericType(element) : listType);
			rows.ForEach(row => list.Add(row));
			return list;
		}
	}

	/// <summary>A public property or field of a contract or its answer (some contracts declare fields).</summary>
	public sealed class Member
	{
		private readonly PropertyInfo m_Property;
		private readonly FieldInfo m_Field;

		private Member(PropertyInfo property, FieldInfo field)
		{
			m_Property = property;
			m_Field = field;
		}

		public static IEnumerable<Member> Of(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).Select(p => new Member(p, null))
				.Concat(type.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => new Member(null, f)));
		}

		public string Name => m_Property?.Name ?? m_Field.Name;
		public Type PropertyType => m_Property?.PropertyType ?? m_Field.FieldType;
		public Type DeclaringType => m_Property?.DeclaringType ?? m_Field.DeclaringType;
		public bool CanWrite => m_Property?.CanWrite ?? !m_Field.IsInitOnly;
		public object GetValue(object target) => m_Property != null ? m_Property.GetValue(target) : m_Field.GetValue(target);
		public void SetValue(object target, object value)
		{
			if (m_Property != null)
				m_Property.SetValue(target, value);
			else
				m_Field.SetValue(target, value);
		}
	}
}
