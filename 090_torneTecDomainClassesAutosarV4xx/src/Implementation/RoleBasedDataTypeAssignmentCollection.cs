/*
 * Holds the role-based data type assignments of one parent. Add and Insert set each member's
 * ParentElement to this collection, so items created by AddNew are attached right away. The string
 * indexer searches the members in list order and returns the first non-null match for a short
 * name.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RoleBasedDataTypeAssignmentCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IRoleBasedDataTypeAssignment>, IRoleBasedDataTypeAssignmentCollection
    {
        public RoleBasedDataTypeAssignmentCollection() : base() { }

        public RoleBasedDataTypeAssignmentCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        public void Add(IRoleBasedDataTypeAssignment item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IRoleBasedDataTypeAssignment AddNew()
        {
            var newItem = V4xxMain.Factory.CreateRoleBasedDataTypeAssignment();
            this.Add(newItem);
            return newItem;
        }

        public void Insert(int index, IRoleBasedDataTypeAssignment item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Returns null when the collection is empty or when no member resolves the name. If
        /// several members resolve it, the one earliest in the list wins.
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
