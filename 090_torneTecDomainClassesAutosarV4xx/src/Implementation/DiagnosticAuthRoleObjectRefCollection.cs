/*
 * Keeps an ordered list of authentication-role references and makes each added or inserted
 * reference name this collection as its parent element. AddNew creates an empty reference, adds it
 * through the same path, and returns it for the caller to fill in.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
    public class DiagnosticAuthRoleObjectRefCollection: AutosarObjectCollection<IDiagnosticAuthRoleObjectRef>, IDiagnosticAuthRoleObjectRefCollection
    {
        public DiagnosticAuthRoleObjectRefCollection() : base()
        {
        }

        public DiagnosticAuthRoleObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Add

        /// <summary>
        /// Because this hides the base Add rather than overriding it, the parent is set only when
        /// the call goes through this type.
        /// </summary>
        public new void Add(IDiagnosticAuthRoleObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IDiagnosticAuthRoleObjectRef AddNew()
        {
            IDiagnosticAuthRoleObjectRef item = new DiagnosticAuthRoleObjectRef();
            this.Add(item);
            return item;
        }
        
        public new void Insert(int index, IDiagnosticAuthRoleObjectRef item)
        {           
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member that forwards to the inherited Sort, so it can be called only
        /// through an ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
