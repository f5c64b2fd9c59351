using System;
 
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  A collection of IComManagementMapping.
	/// </summary>
	public  class ComManagementMappingCollection : AutosarObjectCollection<IComManagementMapping>, IComManagementMappingCollection
	{
	#region Construction and Destruction

		/// <summary>
		///  Initializes a new instance.
		/// </summary>		
		public ComManagementMappingCollection()
		{
		}

		/// <summary>
		///  Initializes a new instance.
		/// </summary>
		///<param name="parent">Collection's parent element.</param>
        public ComManagementMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

	#endregion // Construction and Destruction

	#region IComManagementMappingsCollection

        /// <summary>
        /// Selects an item by its shortName.
        /// </summary>
        /// <param name="shortName">Autosar short name.</param>
        /// <returns>Requested item.</returns>
        public IComManagementMapping this[string shortName]
        {
            get
            {
                foreach (IComManagementMapping item in this)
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
                // Only the first item with a matching short name is replaced or removed. Assigning
                // null removes it, and if there is no match, a non-null value is appended.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                        if (value != null)
                        {
                            this[i] = value;
                            // Setting the parent after an index assignment keeps the ownership
                            // rule that Add and Insert also follow.
                            value.ParentElement = this;
                            return;
                        }
                        else
                        {
                            RemoveAt(i);
                            return;
                        };
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        ///  Add a new item to the collection.
        ///  The Parent of the IComManagementMapping is set to this collection.
        /// </summary>
        /// <param name="item">The new item.</param>
        public void Add(IComManagementMapping item)
        {
            // The parent is set only after the base accepts the item, so an item rejected by the
            // base is left unchanged.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Create a new AutosarComManagementMapping and add it to the end of the collection.
        /// </summary>
        public IComManagementMapping AddNew(string shortName = null)
        {
            IComManagementMapping item = V4xxMain.Factory.CreateComManagementMapping();

            Add(item);
            // The item is added before it is named, so a null name keeps whatever default the
            // factory gives.
            if(shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        /// <summary>
        ///  Inserts an item into the collection.
        ///  The Parent of the IComManagementMapping is set to this collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to be inserted.</param>
        public void Insert(int index, IComManagementMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

		/// <summary>
		/// The explicit interface member forwards to the base sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}

	#endregion // From IComManagementMappingsCollection

	}
}
