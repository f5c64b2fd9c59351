using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   // use the following alias for better readability
    using SdgCollectionBase = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISdg>;

    // This collection replaces the List<ISdg> class in order to be able to
    // maintain bidirectional navigation links in case of list changes. The implemented interface
    // ISdgCollection provides the AddNew
    // methods for creation of meta-model objects.
    public class SdgCollection : SdgCollectionBase, ISdgCollection
    {   // Standard Constructors

        // Default constructor
        public SdgCollection()
        {
        }
        // Constructor, which is called by the factory when a new instance is created.
        // Parameter parent: the direct parent in the Tree.
        public SdgCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // Public interface

        // implement ISdgCollection.this[string shortName]
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Looks inside each group for a child with that name rather than comparing the groups
            // themselves; the first group returning non-null wins.
            get
            {
                using (List<ISdg>.Enumerator it = GetEnumerator())
                {
                    while (it.MoveNext())
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject res = it.Current[shortName];
                        if (res != null)
                            return res;
                    }
                }
                // Also reached on an empty collection.
                return null;
            }
        }

        // implement ISdgCollection.Add
        public void Add(ISdg item)
        {
            // Parent is set after the base add, so the item is already a member when it is
            // registered.
            base.Add(item);

            // Set the parent to the request. This will register the object in the ObjectRepository
            // and create a bidirectional navigation. 
            item.ParentElement = this;
        }

        // implement ISdgCollection.AddNew
        public ISdg AddNew()
        {
            // Create a new element of this type by using the factory.
            ISdg newElement = V4xxMain.Factory.CreateSdg();

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);
            // No short name is set here; the element is returned as the factory created it.
            return newElement;
        }

        // implement ISdgCollection.Insert
        public void Insert(int index, ISdg item)
        {
            // A bad index throws in the base insert, before the parent is set.
            base.Insert(index, item);

            // Set the parent to the request. This will register the object in the ObjectRepository
            // and create a bidirectional navigation. 
            item.ParentElement = this;
        }

        // implement ISortableCollection.Sort
        // Sorts the elements in the entire System.Collections.Generic.List<T> using the IComparable<T> implementation of each element.
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // Reorders the items only; membership and parent links stay the same.
            base.Sort();
        }
    }
}
