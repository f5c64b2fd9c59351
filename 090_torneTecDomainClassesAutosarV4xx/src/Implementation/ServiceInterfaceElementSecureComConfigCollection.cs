using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the obj model class(es) <c>ServiceInterfaceElementSecureComConfigCollection</c>.
    /// </summary>
    public class ServiceInterfaceElementSecureComConfigCollection : AutosarObjectCollection<IServiceInterfaceElementSecureComConfig>, IServiceInterfaceElementSecureComConfigCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceElementSecureComConfigCollection"/> class with no parent object.
        /// </summary>
        public ServiceInterfaceElementSecureComConfigCollection()
        {
            // does nothing
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceElementSecureComConfigCollection"/> class
        /// with the specified <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent object or <c>null</c>.</param>
        public ServiceInterfaceElementSecureComConfigCollection(IAutosarObjectBase parent) : base(parent)
        {
            // does nothing
        }

        /// <summary>
        /// Gets or sets the object with the specified AUTOSAR short name.
        /// </summary>
        /// <param name="shortName">Short name of the object to be retrieved.</param>
        /// <returns>The first object in the collection with the specified short name or <c>null</c> if no such object is found.</returns>
        public IServiceInterfaceElementSecureComConfig this[string shortName]
        {
            // Returns the first match only; a later duplicate short name is never found. A null
            // short name matches an item whose short name is also null.
            get
            {
                using (IEnumerator<IServiceInterfaceElementSecureComConfig> enumerator = GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        IServiceInterfaceElementSecureComConfig item = enumerator.Current;
                        if (item.ShortName == shortName)
                        {
                            return item;
                        }
                    }
                }

                return null;
            }
            set
            {
                // Only the first item with the short name is replaced or removed, so any
                // duplicates after it stay in place.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Indexer assignment goes through the base list and not through the
                            // Add override, so the parent link is set here by hand.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the match and leaves the rest of the
                            // collection unchanged.
                            RemoveAt(i);
                        }

                        return;
                    }
                }

                // object not found => append the new one as it is not null
                if (value != null)
                {
                    // This calls the Add override below, which already sets the parent, so the
                    // next line sets it a second time to the same collection.
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object to the end of the collection.
        /// The parent of the added object is automatically set to the collection.
        /// </summary>
        /// <param name="item">The object to be added to the end of the collection.</param>
        public new void Add(IServiceInterfaceElementSecureComConfig item)
        {
            base.Add(item);
            // The item is set after it is added to the base list. A null item gets past the base
            // call and then throws here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the end of the collection.
        /// The parent of the added object is automatically set to the collection.
        /// </summary>
        /// <param name="shortName">The ShortName of the t new object.</param>
        /// <returns>The added object.</returns>
        public IServiceInterfaceElementSecureComConfig AddNew(string shortName = null)
        {
            // The object is added before its name is set, so it already has the collection as
            // parent when ShortName is assigned.
            IServiceInterfaceElementSecureComConfig item = V4xxMain.Factory.CreateServiceInterfaceElementSecureComConfig();
            Add(item);

            // Passing null keeps whatever short name the factory gave the object.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        /// <summary>
        /// Inserts an object into the collection at the specified index.
        /// The parent of inserted object is automatically set to the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, IServiceInterfaceElementSecureComConfig item)
        {
            // Index rules are those of the base list; an index outside the range fails before the
            // parent is set.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements in the entire <see cref="IAutosarObjectCollection{IServiceInterfaceElementSecureComConfig}"/> using the default comparer.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface implementation exposes sorting only through
            // ISortableCollection, using the default comparer of the base.
            base.Sort();
        }
}
}
