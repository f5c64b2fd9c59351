namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Encapsulates a collection of objects of type EcucContainerValue.
    /// </summary>
    public class EcucContainerValueCollection : AutosarObjectCollection<IEcucContainerValue>, IEcucContainerValueCollection {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValueCollection"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerValueCollection() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValueCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent of this collection object.</param>
        public EcucContainerValueCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Gets or sets the item with the specified short name.
        /// </summary>
        /// <value>
        /// The item with the given short name.
        /// </value>
        public new IEcucContainerValue this[string shortName] {
            // A linear scan that compares short names exactly; the first match wins, and null is
            // returned when none matches.
            get {
                foreach (IEcucContainerValue item in this) {
                    if ((item.ShortName == shortName)) {
                        return item;
                    }
                }
                return null;
            }
            set {
                // Works on the first item with a matching short name; any later duplicates are
                // left alone.
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    if ((this[i].ShortName == shortName)) {
                        // A non-null value replaces the item in place, keeping its position, while
                        // null removes the item.
                        if ((value != null)) {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // With no match, a non-null value is appended; assigning null to a missing name
                // does nothing.
                if ((value != null)) {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Add an existing item to the collection.
        /// </summary>
        /// <param name="item">The item is to be added to the collection.</param>
        public new void Add(IEcucContainerValue item) {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <param name="shortName">If not null the short name of the new item is set to this value</param>
        /// <returns>
        /// The new added item.
        /// </returns>
        public IEcucContainerValue AddNew(string shortName = null) {
            // Created without a parent; Add below sets this collection as the parent.
            IEcucContainerValue newObject = V4xxMain.Factory.CreateEcucContainerValue(null) ;
            this.Add(newObject);
            // The short name is set after adding, so the item already has its parent when the name
            // changes; a null shortName leaves the factory default in place.
            if ((shortName != null)) {
                newObject.ShortName = shortName;
            }
            return newObject;
        }

        /// <summary>
        /// Inserts the specified item to the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public new void Insert(int index, IEcucContainerValue item) {
            // The parent link is set after insertion, as in Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Exposed only through ISortableCollection.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
