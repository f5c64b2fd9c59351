namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Generated type that represents an AUTOSAR object collection.
    /// This meta-class represents the ability to define an identifier for a given UCM.
    /// </summary>
    public class UcmDescriptionCollection : AutosarObjectCollection<IUcmDescription>, IUcmDescriptionCollection  {
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescriptionCollection"/> class.
        /// </summary>
        public UcmDescriptionCollection() {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescriptionCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of the collection.</param>
        public UcmDescriptionCollection(IAutosarObjectBase parent) : base(parent) {
        }

        /// <summary>
        /// Gets or sets an <see cref="IUcmDescription"/> by short name.
        /// </summary>
        /// <value>An <see cref="IUcmDescription"/> or null if the specified object could not be found.</value>
        public IUcmDescription this[string shortName] {
            get {
                // Linear search; with duplicate short names the first match is returned, and a
                // null name matches items without a short name.
                foreach (IUcmDescription o in this)
                    if (o.ShortName == shortName)
                        return o;
                return null;
            }
            // Replaces the first item with this short name, removes it when value is null, or
            // appends when none matches; a null value for an unknown name does nothing.
            set {
                for (int idx = 0; idx < Count; idx++) {
                    if (this[idx].ShortName == shortName) {
                        if (value != null) {
                            this[idx] = value;
                            // The parent is set again after replacing, because the indexer
                            // assignment does not go through Add.
                            value.ParentElement = this;
                        } else
                            RemoveAt(idx);
                        return;
                    }
                }

                if (value != null) {
                    Add(value);
                    value.ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(IUcmDescription item) {
            base.Add(item);
            // Each added item is reparented to this collection; a null item fails here after being
            // added by the base.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object and adds it.
        /// </summary>
        /// <param name="shortName">The short name of the new object or null to create a default short name.</param>
        public IUcmDescription AddNew( [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "For consistency reasons.")]System.String shortName = null) {
            // The factory is called with no parent; Add then sets this collection as parent.
            IUcmDescription result = V4xxMain.Factory.CreateUcmDescription(null);
            Add(result);
            // When shortName is null, whatever default name the factory gives is kept.
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IUcmDescription item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base Sort.
        /// </summary>
        void ISortableCollection.Sort() {
            Sort();
        }
    }
}
