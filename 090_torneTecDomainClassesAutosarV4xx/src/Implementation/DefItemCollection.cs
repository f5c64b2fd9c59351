using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element is used to hold the definition of a local enumeration (e.g. for the VariationPointProxy in the case of a switch or a select).
    /// </summary>
    public class DefItemCollection : AutosarObjectCollection<IDefItem>, IDefItemCollection
    {
        #region constructors

        /// <summary>
        /// Creates a new instance of type DefItemCollection.
        /// </summary>
        public DefItemCollection()
        {
        }

        /// <summary>
        /// Creates a new instance of type DefItemCollection with the given parent.
        /// </summary>
        /// <param name="parent">The parent object or null if the object is a root element.</param>
        public DefItemCollection(IAutosarObjectBase parent)
           : base(parent)
        {
        }
        #endregion

        /// <summary>
        /// Gets or sets the object with the given short name in this collection. 
        /// </summary>
        /// <param name="shortName">The short name of the object to be retrieved or set.</param>
        /// <returns>The object with the given short name or null.</returns>
        public IDefItem this[string shortName]
        {
            get
            {
                IEnumerator<IDefItem> enumerator = ((List<IDefItem>)this).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDefItem referrable = enumerator.Current;
                    // Short names are compared by ordinal equality, and the first match in list
                    // order is returned. A null name matches only an item whose short name is
                    // null.
                    if (referrable.ShortName == shortName)
                    {
                        return referrable;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item with a matching short name is replaced or removed. Later
                // duplicates are left as they are.
                for (int i = 0; i < ((List<IDefItem>)this).Count; i++)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
                            // The replacement is attached to this collection. The replaced item
                            // keeps its old parent link.
                            value.ParentElement = this;
                        }
                        else
                        {
                            ((List<IDefItem>)this).RemoveAt(i);
                        }
                        // null removes the matching item. If nothing matches, a null value does
                        // nothing.
                        return;
                    }
                }
                // When no item has this name, a non-null value is appended even if its own short
                // name differs from the key.
                if (value != null)
                {
                    ((List<IDefItem>)this).Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Writes the given object into the collection.
        /// </summary>
        /// <param name="item">The object to write into the collection.</param>
        public new void Add(IDefItem item)
        {
            ((List<IDefItem>)this).Add(item);
            // item must not be null, because it is dereferenced after it is added and would leave
            // a null entry in the list.
            item.ParentElement = this;
        }

        /// <summary>
        /// Convenience method. Adds a newly created instance of type DefItem with an optional shortName and returns it as result.
        /// </summary>
        /// <param name="shortName">Determines the short name of the new object.</param>
        /// <returns>The newly created DefItem object.</returns>
        public IDefItem AddNew(string shortName = null)
        {
            // The item is created without a parent, and Add then makes this collection its parent.
            IDefItem item = V4xxMain.Factory.CreateDefItem(null);
            Add(item);

            // The short name is assigned after the item is added, so any handling of the name
            // happens while the item is already in the collection.
            if (shortName != null)
            {
               item.ShortName = shortName;
            }
            return item;
        }
        /// <summary>
        /// Inserts the given object into the collection.
        /// </summary>
        /// <param name="index">The position to insert the object.</param>
        /// <param name="item">The object to write into the collection.</param>
        public new void Insert(int index, IDefItem item)
        {
            ((List<IDefItem>)this).Insert(index, item);
            // As with Add, a null item throws only after it has been inserted.
            item.ParentElement = this;
        }
        #region ISortableCollection

        /// <summary>
        /// Sorting uses the default comparer for IDefItem, which needs the items to be comparable.
        /// Otherwise it throws InvalidOperationException.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<IDefItem>)this).Sort();
        }

        #endregion ISortableCollection
    }

}
