/*
 * Holds AclRole references in an ordered collection and makes the collection the parent of every
 * item added or inserted through these members.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class AclRoleObjectRefCollection : AutosarObjectCollection<IAclRoleObjectRef>, IAclRoleObjectRefCollection   {

        #region constructors
		
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRoleObjectRefCollection() {
        }
		
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRoleObjectRefCollection(IAutosarObjectBase parent): base(parent) {
        }
                
        #endregion
        // non interface members
        #region Add members

        public new void Add(IAclRoleObjectRef item) {
            // These members hide rather than override the base ones, so a call through a
            // base-typed reference skips setting ParentElement.
            base.Add(item);
            item.ParentElement = this;
        }

        public IAclRoleObjectRef AddNew() {
            // The item is created without a parent; Add then sets the collection as its parent.
            IAclRoleObjectRef item = new AclRoleObjectRef();
            Add(item);
            return item;
        }
        #endregion
        
        #region Insert members

        public new void Insert(int index, IAclRoleObjectRef item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        
        #region Sort members
        void ISortableCollection.Sort() {
            // Exposes the base ordering through the sortable-collection interface.
            base.Sort(); // base class sort method
        }
        
        #endregion
    }
}
