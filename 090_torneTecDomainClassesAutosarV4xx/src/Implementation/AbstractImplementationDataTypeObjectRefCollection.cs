/*
 * Keeps references to abstract implementation data types in an ordered Autosar object collection
 * and makes each stored item point back to this collection as its ParentElement. AddNew builds a
 * fresh reference and routes it through Add, so Add, AddNew and Insert all set that back link.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;

    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    ///  Autosar collection class for AbstractImplementationDataTypeObjectRef.
    /// </summary>
    public class AbstractImplementationDataTypeObjectRefCollection : AutosarObjectCollection<IAbstractImplementationDataTypeObjectRef>, IAbstractImplementationDataTypeObjectRefCollection {
        #region Constructors (2) 

        public AbstractImplementationDataTypeObjectRefCollection()
            : base() {
        }

        public AbstractImplementationDataTypeObjectRefCollection(IAutosarObjectBase parent)
            : base(parent) {
        }

        #endregion Constructors 
        #region Methods (4) 

        // Public Methods (3) 

        public void Add(IAbstractImplementationDataTypeObjectRef item) {
            base.Add(item);
            // The parent is the collection itself, not the collection's own parent, and it is
            // assigned only after the item is stored.
            item.ParentElement = this;
        }

        public IAbstractImplementationDataTypeObjectRef AddNew() {
            IAbstractImplementationDataTypeObjectRef item = new AbstractImplementationDataTypeObjectRef();
            // Calling this.Add rather than base.Add gives the new item its ParentElement.
            this.Add(item);
            return item;
        }

        public void Insert(int index, IAbstractImplementationDataTypeObjectRef item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation: callers reach Sort only through an ISortableCollection
        /// reference, and the ordering is left to the base class.
        /// </summary>
        void Foundation.ISortableCollection.Sort() {
            base.Sort();
        }
        #endregion Methods 
    }
}
