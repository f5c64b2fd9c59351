namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>A strongly typed collection of WaitPoint objects.</summary>
	public partial class WaitPointCollection : AutosarObjectCollection<IWaitPoint>, IWaitPointCollection
	{
		
		public WaitPointCollection()
		{
		}
		
		public WaitPointCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Gets or sets the item with the specified shortname.
		/// </summary>
		public IWaitPoint this[string shortName]
		{
			get
			{
				foreach (var item in this)
				{
					// Matching is ordinal and case-sensitive; with duplicate names, the first one
					// in list order wins.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				for (var i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						// Assigning null removes the first item with that name. Assigning a
						// non-null value replaces that item in place, or appends the value when no
						// name matches.
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					// Add already sets ParentElement, so the next line repeats that step.
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Adds an object to the end of the collection. Sets the ParentElement of the added object, too.
		/// </summary>
		/// <param name="item">The object to add.</param>
		public void Add(IWaitPoint item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Creates a new object and adds it to the end of the collection.
		/// </summary>
		/// <returns>The newly created and added object.</returns>
		public IWaitPoint AddNew(string shortName = null)
		{
			// The item is added before its short name is set, so the name is assigned while the
			// item already has this collection as its parent.
			var result = V4xxMain.Factory.CreateWaitPoint(null);
			this.Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}
		
		/// <summary>
		/// Inserts an object to the collection at the specified index. Sets the ParentElement of the inserted object, too.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, IWaitPoint item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Sorts the collection using the ShortName.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// The order comes from the base Sort; the summary says it sorts by ShortName.
			base.Sort();
		}
	} // class WaitPointCollection
}
