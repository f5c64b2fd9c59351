/*
 * A typed list of mapping elements that keeps each member's parent pointing at the list: Add,
 * Insert, AddNew and the short-name setter all set ParentElement to this collection. Lookup by
 * short name walks the items in order and yields the first match or null. Sorting is reached only
 * through the explicit ISortableCollection interface and defers to the base.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides a strongly typed collection of child elements.
    /// </summary>
    [Serializable]
    public class CpSoftwareClusterToEcuInstanceMappingCollection : AutosarObjectCollection<ICpSoftwareClusterToEcuInstanceMapping>, ICpSoftwareClusterToEcuInstanceMappingCollection 
    {
        public CpSoftwareClusterToEcuInstanceMappingCollection()
        {
        }

        public CpSoftwareClusterToEcuInstanceMappingCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        public ICpSoftwareClusterToEcuInstanceMapping this[string shortName]
        {
            get
            {
                // Items are compared in list order, so when two share a short name only the first
                // is ever returned.
                for (IEnumerator<ICpSoftwareClusterToEcuInstanceMapping> enumerator = GetEnumerator(); enumerator.MoveNext(); ) { ICpSoftwareClusterToEcuInstanceMapping item = enumerator.Current; if (item.ShortName == shortName) return item; }
                return null;
            }
            set
            {
                // Only the first item with a matching name is touched: a non-null value replaces
                // it, and null removes it.
                for (int i = 0; i < Count; i++) if (this[i].ShortName == shortName) { if (value != null) { this[i] = value; value.ParentElement = this; } else RemoveAt(i); return; }
                // With no match, a non-null value is appended and a null value changes nothing.
                if (value != null) { Add(value); value.ParentElement = this; }
            }
        }
        /// <summary>
        /// Because this hides the base Add with new, calls made through a base-typed reference skip
        /// the parent assignment.
        /// </summary>
        public new void Add(ICpSoftwareClusterToEcuInstanceMapping item)
        {
            base.Add(item);
            ((IReferrable)item).ParentElement = this;
        }

        /// <summary>
        /// Creates a new object and adds it to the collection.
        /// </summary>
        /// <param name="shortName">Optional value for the <see cref="IAutosarReferrableObject.ShortName" /> property.</param>
        /// <returns>Reference to the created object.</returns>
        public ICpSoftwareClusterToEcuInstanceMapping AddNew(string shortName = null)
        {
            var createdObject = V4xxMain.Factory.CreateCpSoftwareClusterToEcuInstanceMapping();
            // The object is added before its short name is set, so the name is assigned while it
            // already belongs to this collection.
            Add(createdObject);
            if (shortName != null) ((IAutosarReferrableObject)createdObject).ShortName = shortName;
            return createdObject;
        }
        public new void Insert(int index, ICpSoftwareClusterToEcuInstanceMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    }
}
