using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ReferenceTailoring_TypeTailoringsCollection collection
	/// <summary>
	/// Collection of IReferenceTailoring_TypeTailoring objects.
	/// </summary>
	public class ReferenceTailoring_TypeTailoringsCollection : AutosarObjectCollection<IReferenceTailoring_TypeTailoring>, IReferenceTailoring_TypeTailoringsCollection
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ReferenceTailoring_TypeTailoringsCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor supporting parent relationship.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object.</param>
		public ReferenceTailoring_TypeTailoringsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Non-default indexer
		/// <summary>
		/// Return referred object with given short name.
		/// </summary>
		/// <value>The item to be retrieved. If there is no item with the
		/// given name, <c>null</c> is retrieved.</value>
		/// <remarks>This property is a shortcut for getting a collection item
		/// with the given short name.</remarks>
		public IReferenceTailoring_TypeTailoring this[string shortName]
		{
			get
			{
				foreach (IReferenceTailoring_TypeTailoring item in this)
				{
					// Returns the first match only; duplicate short names later in the list cannot
					// be reached through this indexer.
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			// Assigning null removes the first item with that short name; a non-null value
			// replaces it in place, keeping its position, or is appended when no item matches.
			set
			{
				for (int index = 0; index < Count; index++)
				{
					if (base[index].ShortName == shortName)
					{
						if (value != null)
						{
							base[index] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(index);
						return;
					}
				}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region GetSubcollection
		/// <summary>
		/// Gets a subcollection consisting of given types of elements.
		/// </summary>
		/// <typeparam name="TSub">Type of subset elements.</typeparam>
		/// <returns>Subcollection.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IReferenceTailoring_TypeTailoring
		{
			return new AutosarObjectChoiceSubcollection<TSub,IReferenceTailoring_TypeTailoring>(this);
		}
		#endregion

		#region Ordinary overrides of List functions

		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added. The object must be non-<c>null</c>.<br/>
		/// (The collection cannot hold <c>null</c> items.)</param>
		public new void Add(IReferenceTailoring_TypeTailoring item)
		{
			base.Add(item);
			// The parent link is set after insertion, so a null item is passed to the base list
			// before the dereference throws.
			item.ParentElement = this;
		}
		#endregion

		#region Child element creation
		/// <summary>
		/// Adds a new element to the collection and returns it.
		/// </summary>
		/// <typeparam name="TT">Type of added element.</typeparam>
		/// <param name="shortName">Short name given to new element. (Optional)</param>
		/// <returns>New element.</returns>
		public TT AddNew<TT>(string shortName = null) where TT : class, IReferenceTailoring_TypeTailoring
		{
			TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			// Added before the short name is set, so the item already has its parent when the name
			// is assigned.
			Add(item);
			if (shortName != null)
				item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Adds a new element to the collection and returns it.
		/// </summary>
		/// <param name="shortName">Short name given to new element. (Optional)</param>
		/// <returns>New element.</returns>
		public IAbstractClassTailoring AddNewAbstractClassTailoring(string shortName = null)
		{
			// The short name is not passed to the factory but set after Add, so the item is
			// parented before it is named.
			IAbstractClassTailoring item = V4xxMain.Factory.CreateAbstractClassTailoring(null);
			Add(item);
			if (shortName != null)
				item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Adds a new element to the collection and returns it.
		/// </summary>
		/// <param name="shortName">Short name given to new element. (Optional)</param>
		/// <returns>New element.</returns>
		public IConcreteClassTailoring AddNewConcreteClassTailoring(string shortName = null)
		{
			IConcreteClassTailoring item = V4xxMain.Factory.CreateConcreteClassTailoring(null);
			Add(item);
			if (shortName != null)
				item.ShortName = shortName;
			return item;
		}

		#endregion

		#region Ordinary overrides of List functions

		/// <summary>
		/// Inserts an element into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert. The value can be <c>null</c>.<br/>
		/// (The collection cannot hold <c>null</c> items.)</param>
		public new void Insert(int index, IReferenceTailoring_TypeTailoring item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

		#region Sorting methods

		void ISortableCollection.Sort()
		{ base.Sort(); }
		#endregion
	}
	#endregion
}
