/*
 * Holds an ordered list of diagnostic parameter identifier references that point back to this
 * collection as their parent. Add, AddNew and Insert store the item through the base collection
 * and then set its ParentElement. Sorting through ISortableCollection is handed to the base.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using System;

    public class DiagnosticParameterIdentifierObjectRefCollection : AutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef>, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRefCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef>, System.Collections.Generic.IList<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef>, System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef>, System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
        public DiagnosticParameterIdentifierObjectRefCollection()
        {
        }

        public DiagnosticParameterIdentifierObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The item's parent becomes this collection itself, not the object that owns the
        /// collection.
        /// </summary>
        public void Add(IDiagnosticParameterIdentifierObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Appends a new reference at the end, with Dest at its default and no target.
        /// </summary>
        public IDiagnosticParameterIdentifierObjectRef AddNew()
        {
            IDiagnosticParameterIdentifierObjectRef item = new DiagnosticParameterIdentifierObjectRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Same order as Add: the base inserts at the index first, then the parent is set.
        /// </summary>
        public void Insert(int index, IDiagnosticParameterIdentifierObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation, so it can only be called through an ISortableCollection
        /// reference.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
