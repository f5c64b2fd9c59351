using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Implements a collection of ISwcToApplicationPartitionMappings</summary>
    public class SwcToApplicationPartitionMappingCollection : AutosarObjectCollection<ISwcToApplicationPartitionMapping>, ISwcToApplicationPartitionMappingCollection
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="SwcToApplicationPartitionMappingCollection"/> class.</summary>
        public SwcToApplicationPartitionMappingCollection() { }

        /// <summary>Initializes a new instance of the <see cref="SwcToApplicationPartitionMappingCollection"/> class.</summary>
        /// <param name="parent">The parent element.</param>
        public SwcToApplicationPartitionMappingCollection(IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructors

        /// <summary>Gets an item by ShortName.</summary>
        /// <param name="shortName">The name of the string.</param>
        public new ISwcToApplicationPartitionMapping this[string shortName]
        {
            get
            {
                foreach (ISwcToApplicationPartitionMapping foundItem in this)
                {
                    if (foundItem.ShortName == shortName) return foundItem;
                }
                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    // Replaces the first item with this short name. Later duplicates are left
                    // untouched.
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
                            value.ParentElement = this;
                        }
                        else this.RemoveAt(i);
                        return;
                    }
                }
                // An unknown short name with a non-null value appends the value instead of
                // failing.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Adds a new instance of the passed ISwcToApplicationPartitionMapping to the collection.</summary>
        /// <param name="item">The ISwcToApplicationPartitionMapping.</param>
        public new void Add(ISwcToApplicationPartitionMapping item)
        {
            base.Add(item);
            // Every insertion path sets the parent to this collection, so items report the
            // collection as their parent.
            item.ParentElement = this;
        }

        /// <summary>Creates a new instance of SwcToApplicationPartitionMapping and adds it to the end of the collection.</summary>
        public ISwcToApplicationPartitionMapping AddNew(string shortName = null)
        {
            // Created without a parent. Add below sets the collection as parent.
            ISwcToApplicationPartitionMapping item = V4xxMain.Factory.CreateSwcToApplicationPartitionMapping(null);
            this.Add(item);
            // The short name is set after the item is added. A null name leaves whatever default
            // the factory assigns.
            if (shortName != null) item.ShortName = shortName;
            return item;
        }

        /// <summary>Inserts an element into the collection at the specified index.</summary>
        public new void Insert(int index, ISwcToApplicationPartitionMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection implementation

        /// <summary>Sorts the collection alphabetically by the ShortName property.</summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion //ISortableCollection implemenation
    }
}
