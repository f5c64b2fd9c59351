using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Implementation of a collection for objects of type IBswDebugInfo.</summary>
    public class BswDebugInfoCollection : AutosarObjectCollection<IBswDebugInfo>, IBswDebugInfoCollection {
        /// <summary>Default constructor.</summary>
        public BswDebugInfoCollection() : base() {
            // Nothing to do here.
        }

        /// <summary> The constructor to set the parent element.</summary>
        /// <param name="parent">The parent element.</param>
        public BswDebugInfoCollection(IAutosarObjectBase parent) : base(parent) {
            // Nothing to do here.
        }

        /// <summary>Adds an element to the collection.</summary>
        /// <param name="item">Element to be added.</param>
        public new void Add(IBswDebugInfo item)
        {
            // The parent is set to this collection, not to the object that owns the collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Adds an element with a given short name to the collection.</summary>
        /// <param name="shortName">Short name of new element.</param>
        /// <returns>Element added.</returns>
        public IBswDebugInfo AddNew(string shortName = null)
        {
            // Created with no name and added before the name is set, so the collection briefly
            // holds an unnamed element.
            IBswDebugInfo element = V4xxMain.Factory.CreateBswDebugInfo(null);
            Add(element);
            // A null short name leaves the new element without a name.
            if (shortName != null) { element.ShortName = shortName; }
            return element;
        }

        /// <summary>Inserts an element at the given position into the collection.</summary>
        /// <param name="index">Position where this element should be inserted.</param>
        /// <param name="item">Element to be inserted.</param>
        /// <exception cref="IndexOutOfRangeException">If the index is out of range.</exception>
        public new void Insert(int index, IBswDebugInfo item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>Gets an element with the given short name.</summary>
        public IBswDebugInfo this[String shortName] {
            get {
                foreach (IBswDebugInfo item in this) {
                    // Returns the first match; with duplicate short names the later ones cannot be
                    // reached through this indexer.
                    if (item.ShortName == shortName) {
                        return item;
                    }
                }
                return null;
            }
            set {
                // Only the first element with a matching short name is replaced or removed.
                for (int i = 0; i < this.Count; i++) {
                    if (this[i].ShortName == shortName) {
                        if (value != null) {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else {
                            // Delete existing.
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // If no element matches, a non-null value is appended and a null value does
                // nothing.
                if (value != null) {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Sorts all elements in the collection.</summary>
        void ISortableCollection.Sort() {
            // Calls the inherited sort; the order used comes from the base collection.
            this.Sort();
        }
    }
}
