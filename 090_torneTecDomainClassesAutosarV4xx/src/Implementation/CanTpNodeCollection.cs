namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Collections.Generic;
	
	/// <summary>
	/// A collection of objects inherited from type <see cref="ICanTpNode"/> with an efficiant implementation of some common Use-Cases (e.g. lookup).
	/// </summary>
	public class CanTpNodeCollection : AutosarObjectCollection<ICanTpNode>, ICanTpNodeCollection
	{
		/// <summary>
		/// Creates a new instance of the <see cref="CanTpNodeCollection"/> class.
		/// </summary>
		public CanTpNodeCollection()
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="CanTpNodeCollection"/> class.
		/// </summary>
		/// <param name="parent">The reference to the parent scope. May be null. If the parent is a <see cref="IAutosarObjectBase"/> instance the ParentElement property of all elements to be added is set to the collection.</param>
		public CanTpNodeCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Gets or sets an object in the collection by its shortName.
		/// </summary>
		/// <param name="shortName">The ShortName of the element to get or set. Must not be null.</param>
		/// <returns>The object with given ShortName or null if there is no object with given ShortName.</returns>
		public ICanTpNode this[string shortName]
		{
			get
			{
				// Linear scan that returns the first match, so when short names are duplicated
				// only the first is reachable.
				IEnumerator<ICanTpNode> enumerator = GetEnumerator();
				
				while (enumerator.MoveNext())
				{
					ICanTpNode current = enumerator.Current;
					
					if (current.ShortName == shortName)
					{
						return current;
					}
				}
				
				return null;
			}
			set
			{
				// Replaces or removes only the first element with this short name; a null value
				// removes it.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The parent is set to the collection, not the owning node.
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						
						return;
					}
				}
				
				// No element with ShortName found.
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		/// <param name="item">The object to add to the collection.</param>
		public void Add(ICanTpNode item)
		{
			base.Add(item);
			// Setting the parent requires a non-null item, so adding null throws after base.Add
			// has already run.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object to the end of the collection.
		/// </summary>
		/// <param name="shortName">The short name of the element to be created. May be null in which case no short name is set.</param>
		/// <returns>The new object added to the collection.</returns>
		public ICanTpNode AddNew(string shortName = null)
		{
			ICanTpNode element = V4xxMain.Factory.CreateCanTpNode(null);
			// The node is added before its short name is set, so it is already in the collection
			// when the name is assigned.
			Add(element);
			
			if (shortName != null)
			{
				element.ShortName = shortName;
			}
			
			return element;
		}
		
		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the item should be inserted.</param>
		/// <param name="item">The object to insert into the collection.</param>
		public void Insert(int index, ICanTpNode item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Performs sorting of collection elements according to the applied Ordering on this element.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Sorts using whatever ordering has been applied to the collection.
			base.Sort();
		}
	}
}
