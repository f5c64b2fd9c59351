/*
 * Keeps an ordered list of clear-condition reference objects. Add, AddNew and Insert each make
 * this collection the parent of the item they store. The interface's Sort is routed to the Sort
 * that the collection already has.
 */
using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticClearConditionObjectRefCollection : AutosarObjectCollection<IDiagnosticClearConditionObjectRef>, IDiagnosticClearConditionObjectRefCollection
    {
        public DiagnosticClearConditionObjectRefCollection() { }

        public DiagnosticClearConditionObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

        public void Add(IDiagnosticClearConditionObjectRef item)
        {
            base.Add(item);
            // The parent is set only after base.Add has stored the item, so the item is already in
            // the list when its ParentElement changes.
            item.ParentElement = this;
        }

        public IDiagnosticClearConditionObjectRef AddNew()
        {
            // The new reference is built without a parent and receives this collection as parent
            // through Add.
            var newObject = new DiagnosticClearConditionObjectRef();
            Add(newObject);
            return newObject;
        }

        public void Insert(int index, IDiagnosticClearConditionObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
