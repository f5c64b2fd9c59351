using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the linker attributes used to describe how the Linker shall be invoked.
	/// </summary>
	public class LinkerCollection
	:
		AutosarObjectCollection<ILinker>
	,
		ILinkerCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkerCollection"/> class.
		/// </summary>
		public LinkerCollection() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkerCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent of the instance.</param>
		public LinkerCollection(IAutosarObjectBase parent) : base(parent) { }

		#endregion

		#region Indexers

		/// <summary>
		/// Indexer for retrieving and setting child elements using the shortName as key.
		/// </summary>
		public ILinker this[string shortName]
		{
			// This is a linear scan that returns the first item with a matching short name, or
			// null if none matches.
			get
			{
				IEnumerator<ILinker> enumerator = (IEnumerator<ILinker>) this.GetEnumerator();
				while(enumerator.MoveNext())
				{
					ILinker item = enumerator.Current;
					if(item.ShortName == shortName) return item;
				}
				return null;
			}
			set
			{
				// If an item with the same short name exists, it is replaced at the same index; a
				// null value removes it instead.
				for(int i = 0; i < Count; i++)
				{
				if(this[i].ShortName == shortName)
				{
					if(value != null)
					{
						this[i] = value;
						value.ParentElement = this;
					}
					else
					{
						// Only the first item with a matching short name is removed; any later
						// duplicates stay.
						RemoveAt(i);
					}
					return;
				}
				}
				// No match was found: a non-null value is appended, and a null value changes
				// nothing.
				if(value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Adds the given item to this instance.
		/// </summary>
		/// <param name="item">The object to add.</param>
		public void Add(ILinker item)
		{
			base.Add(item);
			// Each item added through this collection gets the collection as its parent, not the
			// owner of the collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of ILinker and adds the new instance to the collection.
		/// <para>
		/// The new instance will be created by the V4xxMain factory.
		/// </para>
		/// <para>
		/// The ShortName property will only be set, if a parameter value is provided.
		/// </para>
		/// </summary>
		/// <param name="shortName">Name of the new instance.</param>
		public ILinker AddNew(string shortName = null)
		{
			ILinker item = V4xxMain.Factory.CreateLinker();
			this.Add(item);
			// The short name is assigned after the item is added, so a null argument leaves the
			// factory's default short name in place.
			if(shortName != null) item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Inserts the given item to this instance.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The object to add.</param>
		public void Insert(int index, ILinker item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
		#region ISortableCollection

		/// <summary>
		/// Sorts the objects in this collection according to their IComparable interface.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Calls the collection's own Sort, which orders the items by their IComparable
			// implementation.
			this.Sort();
		}

		#endregion
	}
}
