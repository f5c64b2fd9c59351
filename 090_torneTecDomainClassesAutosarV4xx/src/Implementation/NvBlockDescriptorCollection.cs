namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using directives
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #endregion
                
    /// <summary>
    /// Represents a collection of INvBlockDescriptor
    /// </summary>
    [Serializable]
    public class NvBlockDescriptorCollection : AutosarObjectCollection<INvBlockDescriptor>, INvBlockDescriptorCollection
    {
        #region Constructor(s)

        /// <summary> 
        /// Class constructor
        /// </summary>          
        public NvBlockDescriptorCollection()
            : base()
        {
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="parent">The parent element</param>
        public NvBlockDescriptorCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Operators

        /// <summary>
        /// Represents the item with the specific short name.
        /// </summary>
        /// <param name="shortName">The unique identifier of the item</param>
        public INvBlockDescriptor this[string shortName]
        {
            get
            {
                foreach (INvBlockDescriptor entry in this)
                {
                    if (entry.ShortName == shortName)
                    {
                        return entry;
                    }
                }
                // Returns null rather than throwing when no item has the given short name,
                // including when the collection is empty.
                return null;
            }
            set
            {
                // Only the first match is replaced or removed; later items sharing the short name
                // stay in place.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null through the indexer deletes the first item with that
                            // short name instead of storing a null entry.
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    // Reached only when no item has this short name, so a non-null value is
                    // appended at the end; a null value for an absent name changes nothing.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="item">The item to be add</param>
        public new void Add(INvBlockDescriptor item)
        {
            base.Add(item);
            // Each added item points back to this collection as its parent; a null item is not
            // guarded against here.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        /// <param name="shortName">The short name of the item</param>
        /// <returns>The new item</returns>
        public INvBlockDescriptor AddNew(string shortName = null)
        {
            INvBlockDescriptor newObj = V4xxMain.Factory.CreateNvBlockDescriptor(null);
            // The item is added before its short name is set, so it enters the collection with
            // whatever name the factory gave it.
            this.Add(newObj);
            // Passing null keeps the factory's default name; any other string, even an empty one,
            // overwrites it.
            if (shortName != null)
            {
                newObj.ShortName = shortName;
            }
            return newObj;
        }

        /// <summary>
        /// Inserts the specified item at the specified position.
        /// </summary>
        /// <param name="index">The index position of the item in the collection</param>
        /// <param name="item">The item to be inserted</param>
        public new void Insert(int index, INvBlockDescriptor item)
        {
            base.Insert(index, item);
            // Keeps the same parent link for inserted items as Add does.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the collection by using the method referrable CompareTo.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
