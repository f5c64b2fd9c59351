using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning restore CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class for BswDistinguishedPartition.
    /// </summary>
    public class BswDistinguishedPartitionCollection : AutosarObjectCollection<IBswDistinguishedPartition>, IBswDistinguishedPartitionCollection
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BswDistinguishedPartitionCollection"/> class.
        /// </summary>
        public BswDistinguishedPartitionCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswDistinguishedPartitionCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent of the object to be instantiated.</param>
        public BswDistinguishedPartitionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Find a <see cref="IBswDistinguishedPartition"/> item based on its ShortName.
        /// If it does not exist null is returned.
        /// Can also be used to set <see cref="IBswDistinguishedPartition"/> item with the specified shortName to the specified value.
        /// This can also be used to delete or add <see cref="IBswDistinguishedPartition"/> items in the list.
        /// </summary>
        /// <param name="shortName">shortName of the object.</param>
        /// <returns><see cref="IBswDistinguishedPartition"/> with shortName.</returns>
        public IBswDistinguishedPartition this[string shortName]
        {
            // Returns the first item whose short name matches, or null. Duplicate names are not
            // rejected, so later duplicates cannot be reached this way.
            get
            {
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                        return item;
                }
                return null;
            }
            // Only the first item with a matching name is affected. A null value removes it, and a
            // non-null value replaces it in place.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced item keeps its old parent element. Only the new item is
                            // reparented.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        // When nothing matches, a non-null value is appended. A null value for an
                        // unknown name does nothing.
                        return;
                    }
                }
                // if the element was not found add a new one:
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds item to the collection.
        /// </summary>
        /// <param name="item">Item to be added to collection.</param>
        public void Add(IBswDistinguishedPartition item)
        {
            // A null item gets past the base Add and then throws when its parent is set.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the end of the collection.
        /// </summary>
        /// <param name="shortName">shortName of the object to be added.</param>
        /// <returns><see cref="IBswDistinguishedPartition"/> that was added to collection.</returns>
        public IBswDistinguishedPartition AddNew(string shortName = null)
        {
            // The name is assigned after the item has been added. Name-based lookups during Add
            // therefore see the item without it.
            var newItem = V4xxMain.Factory.CreateBswDistinguishedPartition();
            Add(newItem);
            if (shortName != null)
                newItem.ShortName = shortName;
            return newItem;
        }

        /// <summary>
        /// Inserts item to the collection.
        /// </summary>
        /// <param name="index">Index at which the item will be inserted in the collection.</param>
        /// <param name="item">Item to be inserted to the collection.</param>
        public void Insert(int index, IBswDistinguishedPartition item)
        {
            // Inserting sets the parent in the same way as Add. The base class checks the index
            // range.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #region Implementing ISortableCollection interface

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
