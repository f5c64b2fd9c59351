using System;
using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Typed list of diagnostic test result references that makes itself the parent of every item
    /// it receives.
    /// </summary>
    public class DiagnosticTestResultObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IDiagnosticTestResultObjectRef>, IDiagnosticTestResultObjectRefCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDiagnosticTestResultObjectRef>, System.Collections.Generic.IList<IDiagnosticTestResultObjectRef>, System.Collections.Generic.ICollection<IDiagnosticTestResultObjectRef>, System.Collections.Generic.IEnumerable<IDiagnosticTestResultObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
        #region Constructors
        /// <summary>Default constructor.</summary>
        public DiagnosticTestResultObjectRefCollection()
        {
        }
        
        /// <summary>Constructor with parent parameter.</summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticTestResultObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        
        #region Methods
        /// <summary>Adds an item of type IDiagnosticTestResultObjectRef.</summary>
        /// <param name="item">The new item to add.</param>
        public void Add(IDiagnosticTestResultObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base add, so an item is only reparented once it is in
            // the list; a null item fails on this line.
            item.ParentElement = this;
        }
        
        /// <summary>Adds a new item of type IDiagnosticTestResultObjectRef.</summary>
        /// <returns>A new instance of type IDiagnosticTestResultObjectRef.</returns>
        public IDiagnosticTestResultObjectRef AddNew()
        {
            IDiagnosticTestResultObjectRef item = new DiagnosticTestResultObjectRef();
            // Goes through Add so the new reference gets this collection as its parent.
            this.Add(item);
            return item;
        }
        
        /// <summary>Insert an item of type IDiagnosticTestResultObjectRef at position of index.</summary>
        /// <param name="index">The position of index.</param>
        /// <param name="item">The new item to add.</param>
        public void Insert(int index, IDiagnosticTestResultObjectRef item)
        {
            base.Insert(index, item);
            // Same parent rule as Add for positional inserts.
            item.ParentElement = this;
        }
        
        /// <summary>Sorts the items in the collection.</summary>
        void ISortableCollection.Sort()
        {
            // Forwards the explicit ISortableCollection member to the collection's own Sort.
            Sort();
        }
        #endregion
    }
}
