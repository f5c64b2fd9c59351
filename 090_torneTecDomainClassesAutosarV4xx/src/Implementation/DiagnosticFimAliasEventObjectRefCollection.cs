/*
 * Keeps alias-event references in a collection that becomes the parent of each reference added
 * through Add, AddNew or Insert. AddNew builds a parentless reference and passes it to Add, which
 * then sets the parent. Sort is reachable only through the sortable-collection interface and
 * passes straight to the base sort.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.ObjectModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Collection of <b><see cref="IDiagnosticFimAliasEventObjectRef"/></b> elements.
    /// </summary>
    public class DiagnosticFimAliasEventObjectRefCollection : AutosarObjectCollection<IDiagnosticFimAliasEventObjectRef>, IDiagnosticFimAliasEventObjectRefCollection
    {
        public DiagnosticFimAliasEventObjectRefCollection()
        {
        }
        
        public DiagnosticFimAliasEventObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        public new void Add(IDiagnosticFimAliasEventObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base add, so item must not be null.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of this type and adds it to the current collection.
        /// </summary>
        /// <returns>New collection element.</returns>
        public new IDiagnosticFimAliasEventObjectRef AddNew()
        {
            // The parameterless constructor leaves the parent unset; the Add call below supplies
            // it.
            IDiagnosticFimAliasEventObjectRef item = new DiagnosticFimAliasEventObjectRef();
            this.Add(item);
            return item;
        }
        public new void Insert(int index, IDiagnosticFimAliasEventObjectRef item)
        {
            base.Insert(index, item);
            // Same parent rule as Add, so inserted references are owned like appended ones.
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
