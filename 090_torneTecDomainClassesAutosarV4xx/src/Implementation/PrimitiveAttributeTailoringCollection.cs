using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Container class for a collection of 'PrimitiveAttributeTailoring'.
	/// This class implements the interface 'IPrimitiveAttributeTailoringCollection'.
	/// </summary>
	public class PrimitiveAttributeTailoringCollection
		: AutosarObjectCollection<IPrimitiveAttributeTailoring>
		, IPrimitiveAttributeTailoringCollection
	{
		#region public constructors
		/// <summary>
		/// Standard constructor, no arguments
		/// </summary>
		public PrimitiveAttributeTailoringCollection()
			: base()
		{
			//No constuctor injection needed
		} //PrimitiveAttributeTailoringCollection

		public PrimitiveAttributeTailoringCollection(IAutosarObjectBase parent)
			: base(parent)
		{
			//No constuctor injection needed
		} //PrimitiveAttributeTailoringCollection

		#endregion

		#region interface IPrimitiveAttributeTailoringCollection

		#region indexer
		/// <summary>
		/// indexer; Returns element with the given ShortName.
		/// </summary>
		public IPrimitiveAttributeTailoring this[string shortName]
		{
			get
			{
				// This is a linear search that returns the first match. A null name matches an
				// item whose ShortName is null.
				foreach (IPrimitiveAttributeTailoring itemToBeHandled in this)
				{
					if (itemToBeHandled.ShortName == shortName)
					{
						return itemToBeHandled;
					}
				}

				return null;
			}

			set
			{
				// The first item with a matching name is replaced in place, or removed if the
				// value is null. If there is no match, a non-null value is appended.
				for (int idx = 0; idx < Count; idx++)
				{
					if (this[idx].ShortName == shortName)
					{
						if (value != null)
						{
							this[idx] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(idx);
						}
						return;
					}
				}
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		} //this[...]
		#endregion indexer

		#region Add
		/// <summary>
		/// Adds the given element to the collection and makes the collection its parent.
		/// </summary>
		public new void Add(IPrimitiveAttributeTailoring item)
		{
			// The parent becomes this collection, not the element that owns the collection.
			base.Add(item);
			item.ParentElement = this;
		} //Add
		#endregion Add

		#region AddNew

		/// <summary>
		/// If creating new elements please always use the 'AddNew' method.
		/// Adds a new 'PrimitiveAttributeTailoring' to the collection.
		/// </summary>
		public new IPrimitiveAttributeTailoring AddNew(string shortName = null)
		{
			// The item is created through the factory and added before it gets a name, so its
			// parent is already set when the name is assigned.
			IPrimitiveAttributeTailoring o = V4xxMain.Factory.CreatePrimitiveAttributeTailoring();
			Add(o);

			if (shortName != null)
			{
				o.ShortName = shortName;
			}

			return o;
		} //AddNew
		#endregion AddNew

		#region Insert
		/// <summary>
		/// Inserts the given element at the given index and makes the collection its parent.
		/// </summary>
		public new void Insert(int index, IPrimitiveAttributeTailoring item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		} //Insert
		#endregion Insert

		#endregion interface IPrimitiveAttributeTailoringCollection

		#region interface ISortableCollection
		/// <summary>
		/// This explicit implementation makes the base sort reachable only through
		/// ISortableCollection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		} //Sort
		#endregion interface ISortableCollection
	} //PrimitiveAttributeTailoringCollection
} //torneTec.DomainClasses.Autosar.V4xx.Implementation
