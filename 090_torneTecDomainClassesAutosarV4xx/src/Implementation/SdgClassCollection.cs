using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   // use the following alias for better readability
    using SdgClassCollectionBase = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISdgClass>;

    // This collection replaces the List<ISdgClass> class in order to be able to
    // maintain bidirectional navigation links in case of list changes. The implemented interface
    // ISdgClassCollection provides the AddNew
    // methods for creation of meta-model objects.
    public class SdgClassCollection : SdgClassCollectionBase, ISdgClassCollection
    {   // Standard Constructors

        // Default constructor
        public SdgClassCollection()
        {
        }
        // Constructor, which is called by the factory when a new instance is created.
        // Parameter parent: the direct parent in the Tree.
        public SdgClassCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // Public interface

        // implement ISdgClassCollection.this[string shortName]
        public ISdgClass this[string shortName]
        {
            // Returns the first item whose ShortName equals the argument, or null when none
            // matches, including on an empty collection.
            get
            {
                using (List<ISdgClass>.Enumerator it = GetEnumerator())
                {
                    while (it.MoveNext())
                    {
                        ISdgClass obj = it.Current;
                        if (obj.ShortName == shortName)
                            return obj;
                    }
                }

                return null;
            }
            // Replaces the first match in place, removes it when value is null, or appends when no
            // item matches; only the first duplicate is touched.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // Plain index assignment does not set the parent, so it is set here
                            // explicitly.
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        // implement ISdgClassCollection.Add
        public void Add(ISdgClass item)
        {
            // The base add runs first so the item is a member of the list before its parent is
            // set.
            base.Add(item);

            // Set the parent to the request. This will register the object in the ObjectRepository
            // and create a bidirectional navigation. 
            item.ParentElement = this;
        }

        // implement ISdgClassCollection.AddNew
        public ISdgClass AddNew(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgClass newElement = V4xxMain.Factory.CreateSdgClass(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            // The name is set after Add, so the element is already registered under this
            // collection when it is named.
            return newElement;
        }

        // implement ISdgClassCollection.Insert
        public void Insert(int index, ISdgClass item)
        {
            // An invalid index throws in the base insert before the parent link is made.
            base.Insert(index, item);

            // Set the parent to the request. This will register the object in the ObjectRepository
            // and create a bidirectional navigation. 
            item.ParentElement = this;
        }

        // implement ISortableCollection.Sort
        // Sorts the elements in the entire System.Collections.Generic.List<T> using the IComparable<T> implementation of each element.
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // Orders items through their IComparable implementation; parent links are unaffected
            // because the same items stay in the list.
            base.Sort();
        }
    }
}
