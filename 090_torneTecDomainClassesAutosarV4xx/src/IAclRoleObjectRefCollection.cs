/*
 * Declares the list type for references to ACL roles, combining IList with the Foundation
 * collection interfaces.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAclRoleObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAclRoleObjectRef>, System.Collections.Generic.IList<IAclRoleObjectRef>, System.Collections.Generic.ICollection<IAclRoleObjectRef>, System.Collections.Generic.IEnumerable<IAclRoleObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Takes no arguments, so the role is assigned to the returned reference's Target
        /// afterwards.
        /// </summary>
        IAclRoleObjectRef AddNew();
    }
}
