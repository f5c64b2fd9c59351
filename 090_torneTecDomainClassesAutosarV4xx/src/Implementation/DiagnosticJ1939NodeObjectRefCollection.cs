/*
 * Holds an ordered, sortable list of J1939 node references and makes the collection, not its
 * owner, the parent of each item added or inserted.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticJ1939NodeObjectRefCollection : AutosarObjectCollection<IDiagnosticJ1939NodeObjectRef>, IDiagnosticJ1939NodeObjectRefCollection
    {
        public DiagnosticJ1939NodeObjectRefCollection() {}

        public DiagnosticJ1939NodeObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

        public void Add(IDiagnosticJ1939NodeObjectRef item)
        {
            base.Add(item);
            // Parented after the base add; a null item throws here, after the base call has run.
            item.ParentElement = this;
        }
        public IDiagnosticJ1939NodeObjectRef AddNew()
        {
            // Created without a parent; the Add call below parents it to this collection.
            IDiagnosticJ1939NodeObjectRef created = new DiagnosticJ1939NodeObjectRef();
            this.Add(created);
            return created;
        }
        public void Insert(int index, IDiagnosticJ1939NodeObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member, reachable only through an ISortableCollection reference, that
        /// passes the call to the base sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    }
}
