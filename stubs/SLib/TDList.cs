// Stands in for the maker's SLib library (not served by any registry): the list types the project's files call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SLib
{
	/// <summary>An object known by its id and code.</summary>
	public interface IIdCode
	{
		long? Id { get; }
		string Code { get; }
	}

	/// <summary>An object that a list view can mark as selected.</summary>
	public interface IIsSelected
	{
		bool IsSelected { get; set; }
	}

	/// <summary>A list of objects known by id, seen without its element type.</summary>
	public interface ITDList : IList
	{
		/// <summary>The element with that id, or null.</summary>
		object FindById(long? id);

		/// <summary>Puts item in the place of the element with the same id; false when no element has that id.</summary>
		bool ReplaceById(IIdCode item);
	}

	public abstract class ATDList<T> : List<T>, ITDList
	{
		protected ATDList()
		{
		}

		protected ATDList(IEnumerable<T> collection) : base(collection ?? Enumerable.Empty<T>())
		{
		}

		/// <summary>The element with that id, or the default when the id is null or not in the list.</summary>
		public T GetById(long? id)
		{
			if (id == null)
				return default(T);
			return this.FirstOrDefault(item => HasId(item, id));
		}

		object ITDList.FindById(long? id)
		{
			return GetById(id);
		}

		public bool ContainsKey(long? id)
		{
			return id != null && this.Any(item => HasId(item, id));
		}

		/// <summary>Adds item unless an element with its id is there already.</summary>
		public void AddUnique(T item)
		{
			if (!ContainsKey(IdOf(item)))
				Add(item);
		}

		public void RemoveById(T item)
		{
			long? id = IdOf(item);
			RemoveAll(element => HasId(element, id));
		}

		public bool ReplaceById(IIdCode item)
		{
			int index = FindIndex(element => HasId(element, item.Id));
			if (index < 0)
				return false;
			this[index] = (T)item;
			return true;
		}

		private static long? IdOf(T item)
		{
			return item is IIdCode idCode ? idCode.Id : null;
		}

		private static bool HasId(T item, long? id)
		{
			return item is IIdCode idCode && idCode.Id == id;
		}
	}

	public class TDList<T> : ATDList<T>
	{
		public TDList()
		{
		}

		public TDList(IEnumerable<T> collection) : base(collection)
		{
		}
	}
}
