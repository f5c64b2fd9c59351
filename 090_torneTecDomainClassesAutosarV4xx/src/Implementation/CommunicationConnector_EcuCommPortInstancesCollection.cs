using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the CommunicationConnector_EcuCommPortInstance domain object collection and object reference collection.
	/// </summary>
	public class CommunicationConnector_EcuCommPortInstancesCollection : AutosarObjectCollection<ICommunicationConnector_EcuCommPortInstance>, ICommunicationConnector_EcuCommPortInstancesCollection
	{
		#region Constructors
		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public CommunicationConnector_EcuCommPortInstancesCollection()
		{
		}

		/// <summary>
		/// Instantiates a collection with its parent.
		/// </summary>
		/// <param name="parent">Points to the collections parent object.</param>
		public CommunicationConnector_EcuCommPortInstancesCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Indexers
		/// <summary>
		/// Provides item access via its ShortName or creates a new item, if the ShortName does not exist in the collection.
		/// </summary>
		/// <param name="shortName">The ShortName of the item in focus.</param>
		/// <returns>The item in focus.</returns>
		public ICommunicationConnector_EcuCommPortInstance this[string shortName]
		{
			get
			{
				// Linear scan in collection order, so with duplicate ShortNames the first match
				// wins; a null or unmatched name yields null rather than creating an item.
				IEnumerator<ICommunicationConnector_EcuCommPortInstance> items = this.GetEnumerator();
				while (items.MoveNext())
				{
					ICommunicationConnector_EcuCommPortInstance item = items.Current;
					if (item.ShortName == shortName)
					{
						return (ICommunicationConnector_EcuCommPortInstance)item;
					}
				}
				return null;
			}
			set
			{
				// Only the first item with a matching ShortName is replaced or removed; any later
				// duplicates stay in place.
				for (int i = 0; i < this.Count; i++)
				{
					if ((this[i]).ShortName == shortName)
					{
						// A non-null value replaces the match in place, keeping its index and
						// therefore its position in the serialized order.
						if (value != null)
						{
							this[i] = value;
							// Re-parent after the positional assignment so the new item points at
							// this collection and not at a previous owner.
							value.ParentElement = this;
							return;
						}
						else
						{
							// Assigning null removes the matching item instead of storing a null
							// entry.
							this.RemoveAt(i);
							return;
						}
					}
				}
				// No match and a non-null value appends, so the setter also acts as add-by-name;
				// no match and null changes nothing.
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns a collection containing all objects of no more than the specified type.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ICommunicationConnector_EcuCommPortInstance
		{
			// The subcollection is built over this collection rather than a copy of it.
			return new AutosarObjectChoiceSubcollection<TSub, ICommunicationConnector_EcuCommPortInstance>(this);
		}
		#endregion

		#region ICommunicationConnector_EcuCommPortInstancesCollection Members

		/// <summary>
		/// Creates a new item of the specified type and adds it to the collection.
		/// </summary>
		/// <param name="shortName">ShortName of the created item.</param>
		/// <returns>The created object of the specified type as type T.</returns>
		public T AddNew<T>(string shortName = null) where T : class, ICommunicationConnector_EcuCommPortInstance
		{
			// The factory receives the ShortName as well; it is assigned again below after the
			// item is in the collection.
			T item = V4xxMain.Factory.CreateInstanceOf<T>(shortName);

			// Add also sets ParentElement, so the item is owned by this collection before its
			// ShortName is assigned.
			this.Add(item);
			// A null ShortName leaves whatever name the factory produced untouched.
			if (shortName != null)
			{
				item.ShortName = shortName;
			}

			return item;
		}

		/// <summary>
		/// Creates a new FramePort and adds it to the collection.
		/// </summary>
		/// <param name="shortName">ShortName of the created item.</param>
		/// <returns>The created FramePort.</returns>
		public IFramePort AddNewFramePort(string shortName = null)
		{
			// The typed AddNew methods follow the same order: create, add (which sets the parent),
			// then name.
			IFramePort item = V4xxMain.Factory.CreateFramePort();

			this.Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}

			return item;
		}

		/// <summary>
		/// Creates a new IPduPort and adds it to the collection.
		/// </summary>
		/// <param name="shortName">ShortName of the created item.</param>
		/// <returns>The created IPduPort.</returns>
		public IIPduPort AddNewIPduPort(string shortName = null)
		{
			IIPduPort item = V4xxMain.Factory.CreateIPduPort();

			this.Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}

			return item;
		}

		/// <summary>
		/// Creates a new ISignalPort and adds it to the collection.
		/// </summary>
		/// <param name="shortName">ShortName of the created item.</param>
		/// <returns>The created ISignalPort.</returns>
		public IISignalPort AddNewISignalPort(string shortName = null)
		{
			IISignalPort item = V4xxMain.Factory.CreateISignalPort();

			this.Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}

			return item;
		}

		#endregion

		#region Add, Insert
		/// <summary>
		/// Append an item to the collection.
		/// </summary>
		/// <param name="item">Item to be appended.</param>
		public void Add(ICommunicationConnector_EcuCommPortInstance item)
		{
			// The item must not be null, because its ParentElement is set right after it is
			// stored.
			base.Add(item);
			// Every way into this collection sets the parent, which makes the collection the owner
			// of each item.
			item.ParentElement = this;
		}

		/// <summary>
		/// Insert an item at a given position.
		/// </summary>
		/// <param name="index">Index of insert position.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, ICommunicationConnector_EcuCommPortInstance item)
		{
			// Parent set after insertion, as in Add; a null item fails on this line.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

		#region ISortableCollection Members

		/// <summary>
		/// Explicit interface implementation that forwards to the collection's own sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion
	}
}
