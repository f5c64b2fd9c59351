using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the strongly typed collection for the domain class BswModuleClientServerEntry.
	/// </summary>
	public class BswModuleClientServerEntryCollection : AutosarObjectCollection<IBswModuleClientServerEntry>, IBswModuleClientServerEntryCollection
	{
		/// <summary>
		/// Creates an instance of type <see cref="BswModuleClientServerEntryCollection"/>.
		/// </summary>
		public BswModuleClientServerEntryCollection()
		{
		}

		/// <summary>
		/// Creates an instance of type <see cref="BswModuleClientServerEntryCollection"/>.
		/// </summary>
		/// <param name="parent">The parent of the current collection.</param>
		public BswModuleClientServerEntryCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets the first instance of type <see cref="IBswModuleClientServerEntry"/> with a given short name from the
		/// collection.
		/// </summary>
		/// <param name="shortName">The short name identifying the item in the collection.</param>
		/// <returns>
		/// The reference to the first instance of type <see cref="IBswModuleClientServerEntry"/>
		/// in the collection with the matching <paramref name="shortName"/>.
		/// <value>Returns null if there is no object in the collection with the given <paramref name="shortName"/>.</value>
		/// <value>Gets or sets a value.</value>
		/// <value>Returns the value.</value>
		/// <value>Sets the <paramref name="value"/> using the short name specified with <paramref name="shortName"/>.</value>
		/// <value>
		/// Removes the current entry from the collection if there is an entry found with the given <paramref name="shortName"/> and
		/// the value is null.
		/// </value>
		/// </returns>
		public IBswModuleClientServerEntry this[string shortName]
		{
			get
			{
				// Linear search that returns the first match, so duplicate short names shadow
				// later entries.
				foreach (IBswModuleClientServerEntry item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				for (int i = 0; i < Count; i++)
				{
					// Only the first item with a matching short name is replaced or removed;
					// further duplicates stay in place.
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The replacement is reparented to this collection; the replaced item
							// keeps its old parent reference.
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						return;
					}
				}
				// No match and a non-null value appends the item, so setting by name acts as
				// add-or-replace; null with no match does nothing.
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}
  
		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public void Add(IBswModuleClientServerEntry item)
		{
			// Reparenting happens after the base add, so every item in the collection has this
			// collection as its parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IBswModuleClientServerEntry"/>,
		/// add it to the collection and set its short name to the given value.
		/// </summary>
		/// <param name="shortName">Value the ShortName of the new object is to be set to.</param>
		/// <returns>The created instance of type <see cref="IBswModuleClientServerEntry"/>.</returns>
		public IBswModuleClientServerEntry AddNew(string shortName = null)
		{
			IBswModuleClientServerEntry elem = V4xxMain.Factory.CreateBswModuleClientServerEntry(null);
			Add(elem);
			// The short name is set after the item has been added, so it is already in the
			// collection when the name is assigned; null leaves the name unset.
			if (shortName != null)
			{
				elem.ShortName = shortName;
			}
			return elem;
		}

		/// <summary>
		/// Inserts an item at a specified position.
		/// </summary>
		/// <param name="index">The zero-based index of the item.</param>
		/// <param name="item">The item to be inserted.</param>
		public void Insert(int index, IBswModuleClientServerEntry item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the items of the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}
	}
}
