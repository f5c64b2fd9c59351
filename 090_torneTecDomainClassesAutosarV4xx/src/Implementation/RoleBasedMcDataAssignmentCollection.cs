/*
 * Keeps the role-based McData assignments of one parent. Add and Insert set each member's
 * ParentElement to this collection, so an assignment created by AddNew is attached as soon as it
 * exists. The string indexer asks each member in list order and returns the first non-null result.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RoleBasedMcDataAssignmentCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IRoleBasedMcDataAssignment>, IRoleBasedMcDataAssignmentCollection
    {
        public RoleBasedMcDataAssignmentCollection() : base() { }

        public RoleBasedMcDataAssignmentCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        public void Add(IRoleBasedMcDataAssignment item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IRoleBasedMcDataAssignment AddNew()
        {
            var newItem = V4xxMain.Factory.CreateRoleBasedMcDataAssignment();
            this.Add(newItem);
            return newItem;
        }

        public void Insert(int index, IRoleBasedMcDataAssignment item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Gives null for an empty collection or when no assignment resolves the name. Since each
        /// assignment searches only its variation point, members without one never match.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var autosarObject in this)
                {
                    var result = autosarObject[shortName];
                    if (result != null) return result;
                }

                return null;
            }
        }
    }
}
