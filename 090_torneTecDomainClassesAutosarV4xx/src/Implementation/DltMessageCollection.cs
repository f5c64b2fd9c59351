using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of IDltMessage objects.
    /// </summary>
    public class DltMessageCollection : AutosarObjectCollection<IDltMessage>, IDltMessageCollection
    {
        /// <summary>
        /// Creates a new DltMessageCollection instance.
        /// </summary>
        public DltMessageCollection()
        {
        }


        /// <summary>
        /// Creates a new DltMessageCollection instance with the specified parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public DltMessageCollection(IAutosarObjectBase parent)
			:
                base(parent)
        {
        }


		/// <summary>
		/// Gets or sets a DltMessage by its short name.
		/// </summary>
        public IDltMessage this[string shortName] {
            get {
                // This is a linear search that returns the first item with a matching short name.
                // Duplicates beyond the first are never returned. A null name matches an item
                // whose short name is null.
                IEnumerator<IDltMessage> enumerator = ((List<IDltMessage>)this).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDltMessage item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            // Setting replaces the first item with this short name in place, keeping its position.
            // Setting null removes that item. If there is no match, a non-null value is appended
            // and null does nothing.
            set {
                int i;
                for (i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The new item takes the replaced item's index. The replaced item is
                            // not marked deleted and keeps its old parent link.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            ((List<IDltMessage>)this).RemoveAt(i);
                        }

                        return;
                    }
                }

                if (value != null)
                {
                    ((List<IDltMessage>)this).Add(value);
                    value.ParentElement = this;
                }
            }
        }


		/// <summary>
		/// Appends an object of type IDltMessage to the list.
		/// </summary>
        public new void Add(IDltMessage item)
        {
            ((List<IDltMessage>)this).Add(item);
            // The item is re-parented to the collection, not to the owning message. A null item is
            // stored first and then throws here.
            item.ParentElement = this;
        }


		/// <summary>
		/// Adds and returns a new DltMessage object.
		/// </summary>
        public new IDltMessage AddNew(string shortName = null)
        {
            // The object is added before its short name is set, so it is already in the list while
            // its name is still empty.
            IDltMessage addedObject = V4xxMain.Factory.CreateDltMessage(null);
            this.Add(addedObject);
            if (shortName != null)
            {
                addedObject.ShortName = shortName;
            }

            return addedObject;
        }


		/// <summary>
		/// Inserts the specified item.
		/// </summary>
        public new void Insert(int index, IDltMessage item)
        {
            ((List<IDltMessage>)this).Insert(index, item);
            // The parent is set after insertion; out-of-range indexes throw from List.Insert
            // before this line runs.
            item.ParentElement = this;
        }


        /// <summary>
        /// This uses the default comparer of IDltMessage, which throws InvalidOperationException if
        /// the items are not comparable.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<IDltMessage>)this).Sort();
        }
    }
}
