/*
 * Holds a list of external authentication identification objects and makes the collection itself
 * the ParentElement of each item added or inserted through these methods. AddNew gets a fresh item
 * from V4xxMain.Factory and passes it through Add, so new items are linked the same way.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticExternalAuthenticationIdentificationCollection : AutosarObjectCollection<IDiagnosticExternalAuthenticationIdentification>, IDiagnosticExternalAuthenticationIdentificationCollection, IAutosarObjectCollection<IDiagnosticExternalAuthenticationIdentification>, IList<IDiagnosticExternalAuthenticationIdentification>, ICollection<IDiagnosticExternalAuthenticationIdentification>, IEnumerable<IDiagnosticExternalAuthenticationIdentification>
    {
        public DiagnosticExternalAuthenticationIdentificationCollection()
        {
        }

        public DiagnosticExternalAuthenticationIdentificationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Declared with new, so this hides the base Add rather than overriding it; a call made
        /// through a base-class or interface reference does not run this version and does not set
        /// ParentElement.
        /// </summary>
        public new void Add(IDiagnosticExternalAuthenticationIdentification item)
        {
            base.Add(item);
            // The parent is set only after base.Add returns, so an item the base rejects by
            // throwing is never relinked.
            item.ParentElement = this;
        }

        public IDiagnosticExternalAuthenticationIdentification AddNew()
        {
            IDiagnosticExternalAuthenticationIdentification n = V4xxMain.Factory.CreateDiagnosticExternalAuthenticationIdentification();
            // Going through Add rather than base.Add is what sets the new item's ParentElement.
            Add(n);
            return n;
        }

        public new void Insert(int index, IDiagnosticExternalAuthenticationIdentification item)
        {
            base.Insert(index, item);
            // Same as Add: the parent link is set only after the base insert succeeds.
            item.ParentElement = this;
        }
    }
}
